/*
 * Exposes a wall custom-geometry entry whose shape comes from a modeler body, through one
 * write-only Body property. The setter hands the body's native pointer, or null, to the native
 * setter and checks the returned status with Interop.Check.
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
	[Wrapper("AecWallCustomGeometryBody")]
	public class WallCustomGeometryBody : WallCustomGeometry
	{
		/// <summary>
		/// Narrows the base class's native pointer to this subclass's native type without any type
		/// check.
		/// </summary>
		internal unsafe new AecWallCustomGeometryBody* GetImpObj()
		{
			return (AecWallCustomGeometryBody*)base.GetImpObj();
		}

		protected internal WallCustomGeometryBody(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Geometry")]
		public unsafe Autodesk.Aec.Modeler.Body Body
		{
			set
			{
				AecWallCustomGeometryBody* impObj = this.GetImpObj();
				AModeler.Body* body = (value == null) ? null : ((AModeler.Body*)value.UnmanagedObject.ToPointer());
				Interop.Check((int)AccessBridge.AecWallCustomGeometryBody_setBody(impObj, body, true));
				System.GC.KeepAlive(this);
			}
		}
	}
}
