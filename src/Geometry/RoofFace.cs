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
	/// Wrapper over a native roof face. Each member fetches the pointer, makes one native call,
	/// then calls GC.KeepAlive so the wrapper survives until that call returns.
	/// </summary>
	[Wrapper("AecGeRoofFace")]
	public class RoofFace : Autodesk.Aec.DatabaseServices.ImpObject
	{
		internal unsafe AecGeRoofFace* GetImpObj()
		{
			void* ret = UnmanagedObject.ToPointer () ; GC.KeepAlive(this) ; return ( AecGeRoofFace *) ret ;
		}
		protected internal RoofFace(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
		{
		}


		/// <summary>
		/// FaceType property (read-only).
		/// </summary>
		/// <seealso cref="AecGeRoofFaceWrapper"/>
		[Category("General")]
		public unsafe RoofFaceType FaceType
		{
			get {
				// The native face type is cast by number, so RoofFaceType must keep the same
				// values.
				AecuRoof.FaceType ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getFaceType(GetImpObj());
                GC.KeepAlive(this);
                return (RoofFaceType)ret;
            }
        }

        /// <summary>
        /// IsExterior property (read-only).
        /// </summary>
        [Category("General")]
        public unsafe Boolean IsExterior
        {
            get 
            {
                Boolean ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_isExterior(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// IsInterior property (read-only).
        /// </summary>
        [Category("General")]
        public unsafe Boolean IsInterior
        {
            get 
            {
                Boolean ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_isInterior(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Returns the roof face points in a Point3dCollection object
        /// </summary>
        /// <returns> Roof face vertices </returns>
        public unsafe void GetVertices(out Point3dCollection face)
        {
            // A fresh collection is made on every call, so the null branch below is never taken.
            // The caller always gets a new collection that only the native call fills.
            face = new Point3dCollection();
            AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getVertices(GetImpObj(), (face == null) ? null : (NativePoint3dCollection *) face.UnmanagedObject.ToPointer());
			GC.KeepAlive(this) ;
        }

        /// <summary>
        /// Convex property.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Boolean Convex
        {
            get 
            {
                Boolean ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getConvex(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
        }

        /// <summary>
        /// Transform this coordinates from WCS to UCS
        /// </summary>
		public unsafe void TranslateFromWcsToUcs()
        {
            // Changes this face's own coordinates in place, unlike TransformByEcs, which returns a
            // copy.
            AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_translateFromWcsToUcs(GetImpObj());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the ridges on roof face
        /// </summary>
        /// <returns> Face ridge line points </returns>
        public unsafe Boolean GetFaceRidge(out Point3dCollection startPoints, out Point3dCollection middlePoints, out Point3dCollection endPoints)
        {
            // All three collections are new on each call. The returned flag comes straight from
            // the native call, and the collections are handed back whatever its value.
            startPoints = new Point3dCollection();
            middlePoints = new Point3dCollection();
            endPoints = new Point3dCollection();
            Boolean ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getFaceRidge (GetImpObj(), 
                (startPoints == null) ? null : (NativePoint3dCollection *) startPoints.UnmanagedObject.ToPointer(), 
                (middlePoints == null) ? null : (NativePoint3dCollection *) middlePoints.UnmanagedObject.ToPointer(), 
                (endPoints == null) ? null : (NativePoint3dCollection *) endPoints.UnmanagedObject.ToPointer());
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Checks whether a point is inside a roof face or not 
        /// </summary>
        /// <param name="points"> Point to check </param>
        /// <returns> TRUE if point is on the face </returns>
        public unsafe Boolean PointOnFace(Point3dCollection points)
        {
            // A null collection is passed on as a null native pointer rather than rejected here.
            Boolean ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_pointOnFace (GetImpObj(), (points == null) ? null : (NativePoint3dCollection *) points.UnmanagedObject.ToPointer());
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Get the plane of the face (if it is planar)
        /// </summary>
        /// <returns> Plane </returns>
        public unsafe Boolean GetPlane(out Plane plane)
        {
            // The plane is always new, so the null branch never applies. The Boolean result comes
            // from the native call.
            plane = new Plane();
            Boolean ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getPlane (GetImpObj(), (plane == null) ? null : (AcGePlane *) plane.UnmanagedObject.ToPointer());
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Slope property (read-only).
        /// Returns the Slope of the roof face in an angular measurement
        /// </summary>
        [UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Angle)]
        [Category("Dimensions")]
        public unsafe double Slope
        {
            get
            {
                double ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getSlope(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
        }

        /// <summary>
        /// Minimum height of the roof face
        /// </summary>
        [UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
        [Category("Dimensions")]
        public unsafe double MinHeight
        {
            get 
            {
                double ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getMinHeightRoofFace(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// get the roof top points
        /// </summary>
        /// <returns> Point3dCollection Object </returns>
        public unsafe void GetRoofTopPoints(out Point3dCollection topPoints, double maxHeight, double eps)
        {
            // topPoints starts empty on every call. maxHeight and eps go to the native call
            // unchanged.
            topPoints = new Point3dCollection();
            AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getRoofTopPoints(GetImpObj(), (topPoints == null) ? null : (NativePoint3dCollection*)topPoints.UnmanagedObject.ToPointer(), maxHeight, eps);
            GC.KeepAlive(this);
        }



        /// <summary>
        /// TransformByEcs property (read-only).
        /// Returns a transformed face. The caller is responsible for deleting this instance
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe RoofFace TransformByEcs
        {
            get 
            {
                // Each read of this property makes another native copy, so reading it twice yields
                // two independent faces.
                AecGeRoofFace* pImp = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_copyTransformByEcs (GetImpObj());
                // A null copy gives a null result, so callers must check before use.
                if (pImp == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                // autoDelete is true, so the new wrapper owns the copy and releases it when
                // disposed or finalized. The "as" cast yields null if the created wrapper is not a
                // RoofFace.
                RoofFace ret = Autodesk.AutoCAD.Runtime.RXObject.Create((IntPtr)pImp, true) as RoofFace;
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Id property.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Int32 Id
        {
            get 
            {
                Int32 ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getId(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
            set 
            {
                // The setter's status goes through Interop.Check; the getter reports no status.
                Interop.Check(AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_setId(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Check whether specific id is in the segment collection.
        /// </summary>
        public unsafe Boolean ContainsSegmentIds(Int32 segmentId)
        {
            // Membership is reported only through the return value; no status is checked.
            Boolean ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_containsSegmentIds(GetImpObj(), segmentId);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Add a segment id to the collection.
        /// </summary>
        /// <param name="segmentId"> segment id to append </param>
        public unsafe void AppendSegmentId(Int32 segmentId)
        {
            // Unlike ContainsSegmentIds, appending checks the native status through Interop.Check.
            Interop.Check(AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_appendSegmentId (GetImpObj(), segmentId));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// FirstSegmentId property (read-only).
        /// Returns first index of segment.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Int32 FirstSegmentId
        {
            get 
            {
                Int32 ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getFirstSegmentId(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
        }

        /// <summary>
        /// CountPoints property.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Int32 CountPoints
        {
            get 
            {
                Int32 ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getCountPoints(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
            set 
            {
                // The new count goes straight to the native setter, and Interop.Check handles its
                // status.
                Interop.Check(AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_setCountPoints(GetImpObj(), value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// LevelSegment property (read-only).
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Int32 LevelSegment
        {
            get 
            {
                Int32 ret = AcArchDotNetWrapper.AecGeRoofFaceWrapper.AecGeRoofFace_getLevelSegment(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }
	}
}
