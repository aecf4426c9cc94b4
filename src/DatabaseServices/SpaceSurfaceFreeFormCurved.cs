/*
 * Abstract base for curved freeform space surfaces. It only narrows the inherited native pointer
 * to the curved type and forwards construction to SpaceSurfaceFreeForm.
 */
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices {
  [ WrapperAttribute( "AecFreeformSpaceSurfaceCurved" ) ]
public abstract class SpaceSurfaceFreeFormCurved
    : SpaceSurfaceFreeForm {
		/// <summary>
		/// Reinterprets the base pointer without checking its type, so it relies on the native
		/// object really being curved.
		/// </summary>
		internal	unsafe	global::AecFreeformSpaceSurfaceCurved *	GetImpObj() { return (global::AecFreeformSpaceSurfaceCurved *)base.GetImpObj(); }
		protected internal	SpaceSurfaceFreeFormCurved( IntPtr unmanagedPointer, Boolean autoDelete ) : base( unmanagedPointer, autoDelete ) { }
	}
}
