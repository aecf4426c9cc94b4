/*
 * Wraps a native planar freeform space surface. It adds no members of its own beyond narrowing the
 * inherited pointer and providing a factory and constructor that forward to SpaceSurfaceFreeForm.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices {
  [ WrapperAttribute( "AecFreeformSpaceSurfacePlane" ) ]
public class SpaceSurfaceFreeFormPlane
    : SpaceSurfaceFreeForm {
		internal	unsafe	global::AecFreeformSpaceSurfacePlane *	GetImpObj()													{ return (global::AecFreeformSpaceSurfacePlane *)base.GetImpObj(); }
		/// <summary>
		/// Wraps an existing native plane pointer; when autoDelete is true, the wrapper takes
		/// ownership of it.
		/// </summary>
		internal				static			SpaceSurfaceFreeFormPlane							Create( IntPtr unmanagedPointer, Boolean autoDelete )		{ return new SpaceSurfaceFreeFormPlane( unmanagedPointer, autoDelete ); }
		protected internal						SpaceSurfaceFreeFormPlane( IntPtr unmanagedPointer, Boolean autoDelete ) : base( unmanagedPointer, autoDelete ) { }

	}
}
