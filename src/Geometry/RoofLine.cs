/*
 * Wraps a native roof line geometry object and exposes two read-only queries: whether it is a plan
 * line and which roof face type it has. Each getter reads the native pointer through GetImpObj,
 * calls the matching AecGeRoofLineWrapper function, then calls GC.KeepAlive so the wrapper is not
 * collected during the native call.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media.Media3D;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;


namespace Autodesk.Aec.Arch.Geometry
{
	[Wrapper("AecGeRoofLine")]
	public class RoofLine : Autodesk.Aec.DatabaseServices.ImpObject
	{
		internal unsafe AecGeRoofLine* GetImpObj()
		{
			void* ret = UnmanagedObject.ToPointer () ; GC.KeepAlive(this) ; return ( AecGeRoofLine *) ret ;
		}
		protected internal RoofLine(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) 
		{
		}

        /// <summary>
        /// IsPlan property.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe Boolean IsPlan
        {
            get 
            {
                Boolean ret = AcArchDotNetWrapper.AecGeRoofLineWrapper.AecGeRoofLine_isPlan(GetImpObj());
                GC.KeepAlive(this);
                return ret ;
            }
        }

        /// <summary>
        /// FaceType property.
        /// </summary>
        [Category("General")]
        public unsafe RoofFaceType FaceType
        {
            get
            {
                // The native AecuRoof.FaceType is cast by numeric value to RoofFaceType, the same
                // mapping RoofFace.FaceType uses.
                AecuRoof.FaceType ret = AcArchDotNetWrapper.AecGeRoofLineWrapper.AecGeRoofLine_getFaceType(GetImpObj());
                GC.KeepAlive(this);
                return (RoofFaceType)ret;
            }
        }
	}
}
