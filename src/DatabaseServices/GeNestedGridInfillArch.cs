/*
 * Wraps a native nested grid infill definition and adds one read-write distance, the Y depth. The
 * getter and setter call the native object through GetImpObj, and the setter's status is passed to
 * Interop.Check.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using AcGe = Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{				
	[Wrapper("AecGeNestedGridInfillArch")]
	public class NestedGridInfillArch : Autodesk.Aec.DatabaseServices.NestedGridInfillDefinition
	{
		internal unsafe new AecGeNestedGridInfillArch* GetImpObj()
		{
			return (AecGeNestedGridInfillArch*)this.UnmanagedObject.ToPointer();
		}

		protected internal NestedGridInfillArch(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

		/// <summary>
		/// Stored on the native infill. The value set here is passed through unchanged, with no
		/// range check on the managed side.
		/// </summary>
		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double YDepth
		{
			get
			{
				double ret_val;
				ret_val = AecGeNestedGridInfillArch.getYDepth(this.GetImpObj());
				return ret_val;
			}
			set
			{
				Interop.Check((int)AecGeNestedGridInfillArch.setYDepth(this.GetImpObj(), value));
			}
	    }
	}
}
