/*
 * Wraps a native nested grid division that divides by base heights. It exposes a baseline offset,
 * a base height offset and a divisions type as read-write properties. Each accessor calls the
 * matching native getter or setter through GetImpObj, and each setter passes the status to
 * Interop.Check. The divisions type is converted by direct enum cast in both directions.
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
	[Wrapper("AecGeNestedGridDivisionByBaseHeights")]
	public class NestedGridDivisionByBaseHeights : Autodesk.Aec.DatabaseServices.NestedGridDivision
	{
		/// <summary>
		/// Casts the UnmanagedObject handle to the base-height division pointer and hides the base
		/// NestedGridDivision version.
		/// </summary>
		internal new unsafe AecGeNestedGridDivisionByBaseHeights* GetImpObj()
		{
			return (AecGeNestedGridDivisionByBaseHeights*)this.UnmanagedObject.ToPointer();
		}

		protected internal NestedGridDivisionByBaseHeights(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double BaselineOffset
		{			
			get
			{
				double ret_val;
				ret_val = AecGeNestedGridDivisionByBaseHeights.getBaselineOffset(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecGeNestedGridDivisionByBaseHeights.setBaselineOffset(this.GetImpObj(),value));
			}
		}

		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double BaseHeightOffset
		{			
			get
			{
				double ret_val;
				ret_val = AecGeNestedGridDivisionByBaseHeights.getBaseHeightOffset(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecGeNestedGridDivisionByBaseHeights.setBaseHeightOffset(this.GetImpObj(),value));
			}
		}

		/// <summary>
		/// Converts NestedGridBaseDivisionsType to the native BaseDivisions enum and back by
		/// numeric cast. Both enums must keep identical values, and unknown numbers pass through
		/// unchecked.
		/// </summary>
		[Category("General")]
		public unsafe NestedGridBaseDivisionsType DivisionsType
		{			
			get
			{
				AecGeNestedGridDivisionByBaseHeights.BaseDivisions ret_val;
				ret_val = AecGeNestedGridDivisionByBaseHeights.getDivisionsType(this.GetImpObj());		
				return (NestedGridBaseDivisionsType)ret_val;
			}
			set 
			{
				Interop.Check((int)AecGeNestedGridDivisionByBaseHeights.setDivisionsType(this.GetImpObj(), (AecGeNestedGridDivisionByBaseHeights.BaseDivisions)value));
			}
		}		
	}
}
