/*
 * Exposes a native slab object to managed code through thin property and method wrappers. Most
 * members get the raw native pointer from GetImpObj and hand it to a static native entry point.
 * They then call GC.KeepAlive so the wrapper stays reachable until the native call has returned.
 * Most setters pass the returned status to Interop.Check, and the face getters turn a returned
 * pointer into a SlabFace wrapper or null. The interference and custom-geometry collections are
 * built lazily and cached in two fields on first access.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Arch.Geometry;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  [Wrapper ("AecDbSlabBase")]
  public partial class SlabBase : Geo
  {
		/// <summary>
		/// Reads the handle held by the base wrapper and reinterprets it as a typed slab pointer.
		/// The KeepAlive here covers only this method, so callers repeat it after their own native
		/// call; a raw pointer alone does not keep the wrapper reachable.
		/// </summary>
		internal unsafe AecDbSlabBase* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* ptr = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbSlabBase*)ptr;
		}

        /// <summary>
        /// Cached collection wrappers, built on first read by CustomGeometries and Interferences
        /// and then reused for the life of this wrapper.
        /// </summary>
        internal SlabCustomGeometryCollection m_pGeometries;
        internal SlabInterferenceCollection m_pInterferences;
    
        protected internal SlabBase(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
            // Starts with no geometry collection, so CustomGeometries builds one on first read.
            this.m_pGeometries = null;
        }

        [Category ("Geometry")]
        public unsafe SlabFace Face
        {
            get
            {
				// The native call can return a null pointer, which the getter maps to a null
				// SlabFace instead of wrapping it.
				AecGeSlabFace* faceImpObj = SlabBase.getFace(this.GetImpObj());
                SlabFace result;
                if (faceImpObj == null)
                {
                    GC.KeepAlive(this);
                    result = null;
                }
                else
                {
                    // The face pointer is wrapped with autoDelete set to false, the same flag that
                    // the constructors in this hierarchy take.
                    SlabFace slabFace = (SlabFace)RXObject.Create((IntPtr)faceImpObj, false);
                    GC.KeepAlive(this);
                    result = slabFace;
                }
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe SlabFace OffsetFace
        {
            get
            {
                // Same null-or-wrap handling as Face, applied to the offset face pointer.
                AecGeSlabFace* faceImpObj = SlabBase.getOffsetFace(this.GetImpObj());
                SlabFace result;
                if (faceImpObj == null)
                {
                    GC.KeepAlive(this);
                    result = null;
                }
                else
                {
                    SlabFace slabFace = (SlabFace)RXObject.Create((IntPtr)faceImpObj, false);
                    GC.KeepAlive(this);
                    result = slabFace;
                }
                return result;
            }
        }

        [Category ("Miscellaneous")]
        public unsafe SlabFace OffsetTrueCurveFace
        {
            get
            {
                // Same null-or-wrap handling as Face, applied to the true-curve offset face
                // pointer.
                AecGeSlabFace* faceImpObj = SlabBase.getOffsetTrueCurveFace(this.GetImpObj());
                SlabFace result;
                if (faceImpObj == null)
                {
                    GC.KeepAlive(this);
                    result = null;
                }
                else
                {
                    SlabFace slabFace = (SlabFace)RXObject.Create((IntPtr)faceImpObj, false);
                    GC.KeepAlive(this);
                    result = slabFace;
                }
                return result;
            }
        }
    
        public unsafe double GetEdgeOffsetAt(int index)
        {
            // The index goes to native code unchanged, with no range check on the managed side.
            double edgeOffsetAt = SlabBase.getEdgeOffsetAt(this.GetImpObj(), index);
            GC.KeepAlive(this);
            return edgeOffsetAt;
        }

        [UnitType (UnitType.Distance)]
        [Category ("Dimensions")]
        public unsafe double VerticalOffset
        {
            get
            {
				double verticalOffset = SlabBase.getVerticalOffset(this.GetImpObj());
                GC.KeepAlive(this);
                return verticalOffset;
            }
            set
            {
                // The native status code goes to Interop.Check, so the result of the write is
                // checked there instead of being dropped.
                Interop.Check((int)SlabBase.setVerticalOffset(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [UnitType (UnitType.Distance)]
        [Category ("Dimensions")]
        public unsafe double HorizontalOffset
        {
            get
            {
				double horizontalOffset = SlabBase.getHorizontalOffset(this.GetImpObj());
                GC.KeepAlive(this);
                return horizontalOffset;
            }
            set
            {
                Interop.Check((int)SlabBase.setHorizontalOffset(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public unsafe double Thickness(double value)
        {
            // The argument doubles as the result variable. The value the caller passes goes to
            // native code, and the double that comes back is what the caller receives.
            value = SlabBase.sThickness(this.GetImpObj(), value);
            GC.KeepAlive(this);
            return value;
        }

        [UnitType (UnitType.Distance)]
        [Category ("Dimensions")]
        public unsafe double BaseThickness
        {
            get
            {
                double baseThickness = SlabBase.getBaseThickness(this.GetImpObj());
                GC.KeepAlive(this);
                return baseThickness;
            }
            set
            {
                // Like the other distance setters, the status of the write is routed through
                // Interop.Check.
                Interop.Check((int)SlabBase.setBaseThickness(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        [Category ("Slope")]
        [UnitType (UnitType.Angle)]
        public unsafe double Slope
        {
            get
            {
                double slope = SlabBase.getSlope(this.GetImpObj());
                GC.KeepAlive(this);
                return slope;
            }
            set
            {
                Interop.Check((int)SlabBase.setSlope(this.GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsAbovePlane(Plane plane)
        {
            AecDbSlabBase* impObj = this.GetImpObj();
            AcGePlane* planeImpObj;
            // A null plane is not rejected here. It becomes a null native pointer, and the native
            // test decides the outcome.
            if (plane != null)
            {
                IntPtr unmanagedObject = plane.UnmanagedObject;
                // The plane's own native pointer is used directly, so the plane object must stay
                // alive while the native test runs.
                planeImpObj = (AcGePlane*)unmanagedObject.ToPointer();
            }
            else
            {
                planeImpObj = null;
            }
            bool result = SlabBase.aboveThisPlane(impObj, planeImpObj);
            GC.KeepAlive(this);
            return result;
        }
    
        public unsafe bool IsUnderPlane(Plane plane)
        {
            AecDbSlabBase* impObj = this.GetImpObj();
            AcGePlane* planeImpObj;
            // Same plane handling as IsAbovePlane, including passing a null plane through as a
            // null pointer.
            if (plane != null)
            {
                IntPtr unmanagedObject = plane.UnmanagedObject;
                planeImpObj = (AcGePlane*)unmanagedObject.ToPointer();
            }
            else
            {
                planeImpObj = null;
            }
            bool result = SlabBase.UnderThisPlane(impObj, planeImpObj);
            GC.KeepAlive(this);
            return result;
        }
    
        public unsafe void UpdateSlab()
        {
            // Calls the native update for this slab, and its status goes through Interop.Check
            // like the value setters.
            Interop.Check((int)SlabBase.updateThis(this.GetImpObj()));
            GC.KeepAlive(this);
        }

        [Category ("ADVANCED")]
        public virtual SlabInterferenceCollection Interferences
        {
            get
            {
                // Lazy creation: the first read builds the collection around this slab, and every
                // later read returns that same instance.
                if (this.m_pInterferences == null)
                {
                    this.m_pInterferences = new SlabInterferenceCollection(this);
                }
                return this.m_pInterferences;
            }
        }

        [Category ("ADVANCED")]
        public SlabCustomGeometryCollection CustomGeometries
        {
            get
            {
                // Same lazy cache as Interferences, backed by m_pGeometries.
                if (this.m_pGeometries == null)
                {
                    this.m_pGeometries = new SlabCustomGeometryCollection(this);
                }
                return this.m_pGeometries;
            }
        }
    
        [Category ("Slope")]
        public unsafe bool FasciaHeightIsConstant
        {
            get
            {
                bool result = SlabBase.isFasciaOffsetConstant(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // This setter forwards the flag without passing any status to Interop.Check; the
                // same holds for the other two constant-flag setters.
                SlabBase.setFasciaOffsetIsConstant(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category ("Slope")]
        public unsafe bool OverhangIsConstant
        {
            get
            {
                bool result = SlabBase.isOverhangIsConstant(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                SlabBase.setOverhangIsConstant(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }

        [Category ("Slope")]
        public unsafe bool VerticalOffsetIsConstant
        {
            get
            {
                bool result = SlabBase.isVerticalOffsetConstant(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                SlabBase.setVerticalOffsetIsConstant(this.GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
        
        [Category ("Miscellaneous")]
        public unsafe bool IsValid
        {
            get
            {
                bool result = SlabBase.isValid(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe bool IsEdgeCurveArc(short id)
        {
            // The short id is reinterpreted as ushort, so a negative id wraps; for example, -1
            // reaches native code as 65535.
            bool result = SlabBase.isEdgeCurveArc(this.GetImpObj(), (ushort)id);
            GC.KeepAlive(this);
            return result;
        }
    
        public unsafe bool IsEdgeLineSegment(short id)
        {
            // Same short-to-ushort conversion as IsEdgeCurveArc, so negative ids wrap the same
            // way.
            bool result = SlabBase.isEdgeLineSegment(this.GetImpObj(), (ushort)id);
            GC.KeepAlive(this);
            return result;
        }
    
        [Category ("Dimensions")]
        [UnitType (UnitType.Distance)]
        public unsafe double ExteriorFaceOffset
        {
            get
            {
                double exteriorFaceOffset = SlabBase.getExteriorFaceOffset(this.GetImpObj());
                GC.KeepAlive(this);
                return exteriorFaceOffset;
            }
        }

        [Category ("Dimensions")]
        [UnitType (UnitType.Distance)]
        public unsafe double InteriorFaceOffset
        {
            get
            {
                double interiorFaceOffset = SlabBase.getInteriorFaceOffset(this.GetImpObj());
                GC.KeepAlive(this);
                return interiorFaceOffset;
            }
        }

        [Category ("Miscellaneous")]
        public unsafe bool DoesSlabEdgesHaveStyle
        {
            get
            {
                bool result = SlabBase.doesSlabEdgesHaveStyle(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category ("Ui")]
        public unsafe int InterferencesCount
        {
            get
            {
                // The count is read from native code on every access and does not go through the
                // cached Interferences collection.
                int result = SlabBase.getInterferencesCount(this.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }
    
        [Category ("Ui")]
        public unsafe bool HasSurfaceHatchingOverride
        {
            get
            {
                // The && short-circuits, so when IsSurfaceHatchingOn is false the native override
                // query is never made and the result is false. The slab pointer is cast to the
                // entity pointer type that the query takes.
                return this.IsSurfaceHatchingOn && SlabBase.hasSurfaceHatchOverride((AecDbEntity*)this.GetImpObj());
            }
        }
  }
}
