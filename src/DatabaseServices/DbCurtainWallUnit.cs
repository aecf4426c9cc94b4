/*
 * Wraps a native curtain wall unit so that its height and length can be read and written as
 * distance properties. Both properties go through GetImpObj to the native getters and setters, and
 * each setter hands the returned status to Interop.Check.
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
	[Wrapper("AecDbCurtainWallUnit")]
	public sealed class CurtainWallUnit : GridAssembly
	{
		/// <summary>
		/// Casts the UnmanagedObject handle to the curtain wall unit pointer that the accessors
		/// below use. It hides the base version.
		/// </summary>
		internal new unsafe AecDbCurtainWallUnit* GetImpObj()
		{
			return (AecDbCurtainWallUnit*)this.UnmanagedObject.ToPointer();
		}

		protected internal CurtainWallUnit(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
		
		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double Height
		{
			get
			{
				double ret_val;
				ret_val = AecDbCurtainWallUnit.getHeight(this.GetImpObj());
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbCurtainWallUnit.setHeight(this.GetImpObj(), value));
			}
		}

		[UnitType(UnitType.Distance), Category("Dimensions")]
		public unsafe double Length
		{
			get
			{
				double ret_val;
				ret_val = AecDbCurtainWallUnit.getLength(this.GetImpObj());
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbCurtainWallUnit.setLength(this.GetImpObj(), value));
			}
		}
	}
}
