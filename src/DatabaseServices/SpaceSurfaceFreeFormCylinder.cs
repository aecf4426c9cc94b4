/*
 * Wraps a native freeform cylinder surface and exposes its radius and turning direction as
 * read-only values. Both getters pass the narrowed native pointer to a native routine and keep the
 * wrapper alive across that call.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices {
  [ WrapperAttribute( "AecFreeformSpaceSurfaceCylinder" ) ]
public class SpaceSurfaceFreeFormCylinder
    : SpaceSurfaceFreeFormCurved {
		internal	unsafe	global::AecFreeformSpaceSurfaceCylinder *	GetImpObj()													{ return (global::AecFreeformSpaceSurfaceCylinder *)base.GetImpObj(); }
		/// <summary>
		/// Factory that builds a wrapper directly around an existing native pointer; autoDelete
		/// decides whether the wrapper frees it.
		/// </summary>
		internal				static			SpaceSurfaceFreeFormCylinder						Create( IntPtr unmanagedPointer, Boolean autoDelete )		{ return new SpaceSurfaceFreeFormCylinder( unmanagedPointer, autoDelete ); }
		protected internal						SpaceSurfaceFreeFormCylinder( IntPtr unmanagedPointer, Boolean autoDelete ) : base( unmanagedPointer, autoDelete ) { }

		/// <summary>
		/// Read-only; the value comes from the native object on every access and is not cached.
		/// </summary>
		[Category("SpaceSurfaceFreeFormCylinder")]	public	unsafe	double	Radius							{ get { unsafe { double result = Module1.flw( this.GetImpObj() ); GC.KeepAlive( this ); return result; } } }
		[Category("SpaceSurfaceFreeFormCylinder")]	public	unsafe	Boolean	IsCounterClockwiseDirection		{ get { unsafe { bool result = Module1.flv( this.GetImpObj() ); GC.KeepAlive( this ); return result; } } }
	}
}
