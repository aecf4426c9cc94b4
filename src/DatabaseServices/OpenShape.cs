/*
 * Wraps a native open shape and lets callers set its size parameters, create a new shape of a
 * given type, ask whether a type has a rise, and get its inner and outer frame profiles. Instance
 * methods dereference the pointer from GetImpObj. The static methods call native code directly and
 * need no existing shape.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Ge = Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecOpenShape")]
	public class OpenShape : RXObject
	{
		internal new unsafe AecOpenShape* GetImpObj()
		{
			return (AecOpenShape*)this.UnmanagedObject.ToPointer();
		}

		protected internal OpenShape(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
		/// <summary>
		/// Passes trimBottom to native code as 1 or 0, followed by a final argument that is always
		/// 0.0 here. The native status is not checked.
		/// </summary>
		public unsafe void SetShapeParameters(double width, 
			double height, double rise, double frameWidth, double frameDepth,
		    bool trimBottom)
		{
			AecOpenShape.setShapeParameters(this.GetImpObj(), width, height, 
				rise, frameWidth, frameDepth, (trimBottom ? 1 : 0), 0.0);
		}

		/// <summary>
		/// Builds a native shape and wraps it with autoDelete set to true. A null native pointer,
		/// or a wrapper that is not an OpenShape, gives null.
		/// </summary>
		public static unsafe OpenShape CreateShapeObject(
			OpenShapeType type, double width,
			double height, double rise, double frameWidth, 
		    double frameDepth, bool trimBottom)
		{           
			AecOpenShape* shapePtr = AecOpenShape.createShapeObject(
				(AecOpenShape.ShapeType)type, width, height, rise, 
				frameWidth, frameDepth, 
				(trimBottom ? 1 : 0), 0.0);
			return (shapePtr != null) ? RXObject.Create((IntPtr)shapePtr, true) as OpenShape : null;
		}

		public static unsafe bool ShapeHasRise( OpenShapeType shape )
		{
			return AecOpenShape.shapeHasRise( (AecOpenShape.ShapeType)shape ) != 0; 
		}

		/// <summary>
		/// Allocates a new Profile for native code to fill and returns true when the native result
		/// is nonzero. The out profile is assigned even when the result is false.
		/// </summary>
		public unsafe bool GetFrameInsideProfile( out Ge.Profile profile, 
			bool measureToOutsideFrame )
		{
			profile = new Ge.Profile();
			return AecOpenShape.getFrameInsideProfile( this.GetImpObj(), 
				(profile != null) ? (AecGeProfile*)profile.UnmanagedObject.ToPointer() : null, 
				measureToOutsideFrame ) != 0;
		}

		/// <summary>
		/// Works like GetFrameInsideProfile but fills the outer frame boundary. The fresh Profile
		/// is still returned through out when the native call reports zero.
		/// </summary>
		public unsafe bool GetFrameOutsideProfile( out Ge.Profile profile, 
			bool measureToOutsideFrame )
		{
			profile = new Ge.Profile();
			return AecOpenShape.getFrameOutsideProfile( this.GetImpObj(), 
				(profile != null) ? (AecGeProfile*)profile.UnmanagedObject.ToPointer() : null, 
				measureToOutsideFrame ) != 0;
		}
	}
}
