using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;


namespace Autodesk.Aec.Arch.Geometry
{
	/// <summary>
	/// Managed wrapper over a native slab face, which holds loops that in turn hold edges.
	/// </summary>
	[Wrapper("AecGeSlabFace")]
	public class SlabFace : Autodesk.Aec.DatabaseServices.ImpObject
	{
		// used in Loops
		SlabLoopCollection m_pLoops = null;
		
		/// <summary>
		/// KeepAlive covers only the pointer read. Callers call KeepAlive again after their native
		/// call, so the face is not collected while the pointer is still in use.
		/// </summary>
		internal unsafe AecGeSlabFace* GetImpObj()
		{
			void* ret = UnmanagedObject.ToPointer () ; GC.KeepAlive(this) ; return ( AecGeSlabFace *) ret ;
		}
		protected internal SlabFace(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
		{
		}

        /// <summary>
        /// Retrieves the solid bodies corresp. to the slab face
        /// </summary>
        /// <returns> bodies</returns>
        public unsafe Autodesk.Aec.Modeler.BodyCollection GetBodies()
        {
            // The empty collection is filled by the native call through its pointer. If Check
            // throws, the collection is never returned.
            Autodesk.Aec.Modeler.BodyCollection bodies = new Autodesk.Aec.Modeler.BodyCollection();
            AecGeSlabFace* pImp = GetImpObj();
            void* bodiesPtr = bodies.UnmanagedObject.ToPointer();
            Interop.Check(AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getBodies(pImp, (AecBodies *)bodiesPtr));
            GC.KeepAlive(this);
            return bodies;
        }

        /// <summary>
        /// Loops property (read-only).
        /// Returns the loop collection
        /// </summary>
        [Category("General")]
        public SlabLoopCollection Loops
        {
            get
            {
                // Created once and cached. It is a view on this face, so it reflects later loop
                // changes without being rebuilt.
                if (m_pLoops == null)
                    m_pLoops = new SlabLoopCollection(this);

                return m_pLoops;
            }
            
        }

        /// <summary>
        /// Invokes a function on every slab loop within a slab face
        /// </summary>
        /// <param name="index"> Index of the slab loop (zero-based) </param>		
        /// <seealso cref="SlabLoopCollection.this"/>
        public unsafe SlabLoop LoopAt(int index)
        {
            // The index is checked against the live native loop count and must satisfy 0 <= index
            // < LoopCount.
            if ((index < 0) || !(index < AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getNumLoops(GetImpObj()))) { throw new ArgumentOutOfRangeException("index"); }
            AecGeSlabLoop* pRet = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_atLoop(GetImpObj(), index);
            // The loop is wrapped without auto-delete because the face keeps ownership. A null
            // native pointer yields null.
            SlabLoop ret = (pRet == null) ? null : new SlabLoop((IntPtr)pRet, false);
            GC.KeepAlive(this) ;
            return ret;
        }


        /// <summary>
        /// LoopCount property (read-only).
        /// Return the number of loops
        /// </summary>
        [Category("General")]
        public unsafe int LoopCount
        {
            get 
            {
                int ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getNumLoops (GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Id property.
        /// Face Id
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Int16 Id
        {
            get 
            {
                // The native id is unsigned 16-bit, and this cast reinterprets values above 32767
                // as negative: 40000 reads as -25536. The setter casts back, so the value survives
                // a round trip.
                Int16 ret = (Int16) AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getId (GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
            set 
            {
                AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_setId (GetImpObj(), (UInt16) value);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// EdgeCount property (read-only).
        /// Returns the number of edges
        /// </summary>
        [Category("General")]
        public unsafe int EdgeCount
        {
            get 
            {
                int ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getNumEdges (GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
        }


        /// <summary>
        /// Add a loop to a face
        /// </summary>
        /// <param name="slabLoop"> loop to add </param>
        /// <remarks> The loop is removed from the original parent </remarks>		
        public unsafe void AddLoop(SlabLoop slabLoop)
        {
            AecGeSlabFace* pFace = GetImpObj();
            AecGeSlabLoop* pLoop = slabLoop.GetImpObj();
            AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_addLoop (pFace, pLoop);
            // The face now owns the native loop, so disposing slabLoop must not free it.
            Interop.SetAutoDelete(slabLoop, false);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Remove a loop from a face
        /// </summary>
        /// <param name="index"> Index of loop which should be removed </param>			
        public unsafe void RemoveLoopAt(int index)
        {
            // Same range rule as LoopAt: 0 <= index < LoopCount.
            if ((index < 0) || !(index < AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getNumLoops(GetImpObj()))) { throw new ArgumentOutOfRangeException("index"); }
            AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_removeLoopAt(GetImpObj(), index);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Remove all loops
        /// </summary>
        public unsafe void RemoveAllLoops()
        {
            AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_removeAllLoops (GetImpObj());
            GC.KeepAlive(this) ;
        }

        /// <summary>
        /// NewLoopId property (read-only).
        /// Returns the next id for loops (used to create new individual loops)
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Int16 NewLoopId
        {
            get 
            {
                // Same unsigned-to-Int16 reinterpretation as Id: 40000 reads as -25536.
                Int16 ret = (Int16) AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getNewLoopId (GetImpObj());
                GC.KeepAlive(this) ;
                return ret;
            }
        }

        /// <summary>
        /// Reset the Ids of all edges (enforce a global numbering counting from 0 to NumEdges)
        /// </summary>
        public unsafe void ResetEdgeIds()
        {
            AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_resetEdgeIds (GetImpObj());
			GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Return the area of a slab face.
        /// </summary>
        [UnitTypeAttribute(Autodesk.AutoCAD.DatabaseServices.UnitType.Area)]
        [Category("Dimensions")]
        public unsafe double Area
        {
            get
            {
                double ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getArea(GetImpObj());
				GC.KeepAlive(this);
				return ret;
            }
        }

        /// <summary>
        /// Return the element offset of the face in the direction of the edge id.
        /// </summary>
        /// <param name="edgeId"> Id of the edge </param>
        /// <returns> The offset </returns>
        public unsafe double GetEdgeOffset(Int16 edgeId)
        {
            AecGeSlabFace* pImp = GetImpObj();
            // Only the null check uses this lookup. An id without an edge element throws
            // ArgumentException before any offset is read.
            AecGeSlabEdgeElement* edgeElement = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_findEdgeElement (pImp, (UInt16) edgeId);
            if (edgeElement == null)
            {
                throw new ArgumentException(null, "edgeId");
            }

            // edgeId goes through UInt16, so a negative id such as -1 is sent as 65535.
            double ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getEdgeOffset (GetImpObj(), (UInt16) edgeId);
            GC.KeepAlive(this) ;
            return ret;
        }

        /// <summary>
        /// Set a new element offset for an edge.
        /// </summary>
        /// <param name="edgeId"> Id of a edge with an edge element attached </param>
        /// <param name="offset"> Offset in the direction of the edge </param>
        public unsafe void SetEdgeOffset(Int16 edgeId, double offset)
        {
            // There is no managed pre-check here; a native failure status is turned into an
            // exception by Check.
            Interop.Check(AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_setEdgeOffset (GetImpObj(), (UInt16) edgeId, offset));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Set a new offset by the position of the edge element. 
        /// Does nothing if the edge position is out of range.
        /// </summary>
        /// <param name="index"> Index of the edge element </param>
        /// <param name="offset"> Offset for the edge element </param>
        public unsafe void SetEdgeOffsetAt(int index, double offset)
        {
            // The index is not range-checked in managed code; only a failure status from native
            // makes Check throw.
            Interop.Check(AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_setEdgeOffsetAt (GetImpObj(), index, offset));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Forces Callback on DrawImp (used for dataReference post callback needs)
        /// </summary>
        public unsafe void SetMarkedNew(Boolean isNew)
        {
            AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_setMarkedNew(GetImpObj(), isNew);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Join co-linear overlapping edges
        /// </summary>
        public unsafe void JoinColinearSegments()
        {
            AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_joinColinearSegments(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// IsUpdateNeeded property.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Boolean IsUpdateNeeded
        {
            get 
            {
                Boolean ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getUpdateNeeded(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
            set 
            {
                AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_setUpdateNeeded(GetImpObj(), value, true);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// IsValid property (read-only).
        /// Check if a slab face is a valid face
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Boolean IsValid
        {
            get
            {
                Boolean ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_getIsValid(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Checks if the loop is valid for the face
        /// </summary>
        /// <param name="slabLoop"> Loop to check </param>
        /// <returns> TRUE if loop is valid, FALSE if loop is not valid </returns>
        public unsafe Boolean ValidLoopForFace(SlabLoop slabLoop)
        {
            AecGeSlabFace* pFace = GetImpObj();
            AecGeSlabLoop* pLoop = slabLoop.GetImpObj();
            Boolean ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_validLoopForFace (pFace, pLoop);
            GC.KeepAlive(this);					
            return ret;
        }

        /// <summary>
        /// Determines whether the slab face is above the specific plane.
        /// </summary>
        /// <param name="plane">The given plane</param>
        /// <returns>Whether the slab face is above the specific plane.</returns>
        public unsafe Boolean IsAbovePlane(Plane plane)
        {
            AecGeSlabFace* pFace = GetImpObj();
            // A null plane is passed to native as a null pointer rather than rejected.
            AcGePlane* pPlane = (plane == null) ? null : (AcGePlane *) plane.UnmanagedObject.ToPointer();
            Boolean ret = AcArchDotNetWrapper.AecGeSlabFaceWrapper.AecGeSlabFace_isAbovePlane (pFace, pPlane);
            GC.KeepAlive(this);
            return ret;
        }
    }
}
