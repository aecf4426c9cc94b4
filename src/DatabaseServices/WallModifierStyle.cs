/*
 * Wraps a native wall modifier style record and exposes its component modifier definition as a 2D
 * polyline. Reading wraps the native polyline without delete responsibility, and writing hands the
 * caller's polyline to the native object and then clears auto-delete on that caller's wrapper.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecDbWallModStyle")]
	public sealed class WallModifierStyle : DictionaryRecord
	{
		internal unsafe AecDbWallModStyle* GetImpObj()
		{
			void* ptr = this.UnmanagedObject.ToPointer();
			System.GC.KeepAlive(this);
			return (AecDbWallModStyle*)ptr;
		}

		protected internal WallModifierStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe Autodesk.Aec.Geometry.Polyline2d ComponentModifierDefinition
		{
			get
			{
				Autodesk.Aec.Geometry.Polyline2d result = (Autodesk.Aec.Geometry.Polyline2d)RXObject.Create((System.IntPtr)((void*)AccessBridge.AecDbWallModStyle_getCompModDef(this.GetImpObj())), false);
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				AecDbWallModStyle* impObj = this.GetImpObj();
				// A null value reaches the native setter as a null pointer.
				AecGePolyline2d* polyline = (value == null) ? null : ((AecGePolyline2d*)value.UnmanagedObject.ToPointer());
				Interop.Check((int)AccessBridge.AecDbWallModStyle_putCompModDef(impObj, polyline));
				// Clears auto-delete on the caller's wrapper after the store, so that wrapper no
				// longer deletes the native polyline it passed in.
				Interop.SetAutoDelete(value, false);
				System.GC.KeepAlive(this);
			}
		}
	}
}
