/*
 * Wraps a native curtain wall layout style and exposes its default base height, roofline offset,
 * floorline offset and flag word as read-write .NET properties. Each accessor gets the typed
 * native pointer from GetImpObj and calls the matching native getter or setter. Each setter passes
 * the native status code to Interop.Check, which is its only failure handling. The Category
 * attribute groups all four properties under Defaults in a PropertyGrid.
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
	[Wrapper("AecDbCurtainWallLayoutStyle")]
	public sealed class CurtainWallLayoutStyle : GridAssemblyStyle
	{
		/// <summary>
		/// Reinterprets the wrapper's UnmanagedObject handle as the native layout style pointer. It
		/// hides the base GetImpObj so that the accessors below reach the derived native type.
		/// </summary>
		internal new unsafe AecDbCurtainWallLayoutStyle* GetImpObj()
		{
			return (AecDbCurtainWallLayoutStyle*)this.UnmanagedObject.ToPointer();
		}

		protected internal CurtainWallLayoutStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

		[UnitType(UnitType.Distance), Category("Defaults")]
		public unsafe double DefaultBaseHeight
		{			
			get
			{
				double ret_val;
				ret_val = AecDbCurtainWallLayoutStyle.getDefaultBaseHeight(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbCurtainWallLayoutStyle.setDefaultBaseHeight(this.GetImpObj(), value));
			}
		}

		[UnitType(UnitType.Distance), Category("Defaults")]
		public unsafe double DefaultRooflineOffset
		{			
			get
			{
				double ret_val;
				ret_val = AecDbCurtainWallLayoutStyle.getDefaultRooflineOffset(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbCurtainWallLayoutStyle.setDefaultRooflineOffset(this.GetImpObj(), value));
			}
		}

		[UnitType(UnitType.Distance), Category("Defaults")]
		public unsafe double DefaultFloorlineOffset
		{			
			get
			{
				double ret_val;
				ret_val = AecDbCurtainWallLayoutStyle.getDefaultFloorlineOffset(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbCurtainWallLayoutStyle.setDefaultFloorlineOffset(this.GetImpObj(), value));
			}
		}

		/// <summary>
		/// The native value is an unsigned 16-bit word, and both directions cast bit for bit. So
		/// 32769 (0x8001) reads back as -32767, and writing -32767 stores 32769 again.
		/// </summary>
		[Category("Defaults")]
		public unsafe short DefaultFlags
		{			
			get
			{
				ushort ret_val;
				ret_val = AecDbCurtainWallLayoutStyle.getDefaultFlags(this.GetImpObj());		
				return (short)(ret_val);
			}
			set 
			{
				Interop.Check((int)AecDbCurtainWallLayoutStyle.setDefaultFlags(this.GetImpObj(),(ushort)(value)));
			}
		}
	}
}
