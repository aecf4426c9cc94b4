/*
 * Wraps a native nested grid division that divides by rise and exposes one read-write distance,
 * the rise offset. Reads and writes go through GetImpObj to native calls, with the setter status
 * checked by Interop.Check.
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
	[Wrapper("AecGeNestedGridDivisionByRise")]
	public class NestedGridDivisionByRise : Autodesk.Aec.DatabaseServices.NestedGridDivision
	{
		internal new unsafe AecGeNestedGridDivisionByRise* GetImpObj()
		{
			return (AecGeNestedGridDivisionByRise*)this.UnmanagedObject.ToPointer();
		}

		protected internal NestedGridDivisionByRise(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

		/// <summary>
		/// Read and written directly on the native object. A failing write is reported only through
		/// Interop.Check.
		/// </summary>
		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double RiseOffset
		{			
			get
			{
				double ret_val;
				ret_val = AecGeNestedGridDivisionByRise.getRiseOffset(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecGeNestedGridDivisionByRise.setRiseOffset(this.GetImpObj(),value));
			}
		}
	}
}
