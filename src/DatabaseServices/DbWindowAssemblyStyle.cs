/*
 * Exposes the defaults of a native window assembly style as read-write properties. These are its
 * width, height, rise and flag word, plus the open shape type that new assemblies of the style
 * use. Each accessor calls the matching native function through GetImpObj, and each setter passes
 * the native status to Interop.Check. Enum and flag values are converted by plain casts, with no
 * range checks.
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
	[Wrapper("AecDbWindowAssemblyStyle")]
	public sealed class WindowAssemblyStyle : GridAssemblyStyle
	{
		internal new unsafe AecDbWindowAssemblyStyle* GetImpObj()
		{
			return (AecDbWindowAssemblyStyle*)this.UnmanagedObject.ToPointer();
		}

		protected internal WindowAssemblyStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

		[UnitType(UnitType.Distance), Category("Defaults")]
		public unsafe double DefaultWidth
		{			
			get
			{						
				double ret_val;
				ret_val = AecDbWindowAssemblyStyle.getDefaultWidth(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbWindowAssemblyStyle.setDefaultWidth(this.GetImpObj(), value));				
			}
		}

		[UnitType(UnitType.Distance), Category("Defaults")]
		public unsafe double DefaultHeight
		{			
			get
			{						
				double ret_val;
				ret_val = AecDbWindowAssemblyStyle.getDefaultHeight(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbWindowAssemblyStyle.setDefaultHeight(this.GetImpObj(), value));				
			}
		}

		[UnitType(UnitType.Distance), Category("Defaults")]
		public unsafe double DefaultRise
		{			
			get
			{						
				double ret_val;
				ret_val = AecDbWindowAssemblyStyle.getDefaultRise(this.GetImpObj());		
				return ret_val;
			}
			set 
			{
				Interop.Check((int)AecDbWindowAssemblyStyle.setDefaultRise(this.GetImpObj(), value));				
			}
		}

		/// <summary>
		/// The native value is an unsigned 16-bit word cast bit for bit. For example, 65535 reads
		/// as -1, and setting -1 stores 65535.
		/// </summary>
		[Category("Defaults")]
		public unsafe short DefaultFlags
		{			
			get
			{						
				ushort ret_val;
				ret_val = AecDbWindowAssemblyStyle.getDefaultFlags(this.GetImpObj());		
				return (short)(ret_val);
			}
			set 
			{
				Interop.Check((int)AecDbWindowAssemblyStyle.setDefaultFlags(this.GetImpObj(), (ushort)(value)));				
			}
		}	

		/// <summary>
		/// Converts between OpenShapeType and the native ShapeType by numeric cast. The set path
		/// therefore accepts any integer value without checking that it names a real shape.
		/// </summary>
		[Category("General")]
		public unsafe OpenShapeType Shape
		{			
			get
			{						
				AecOpenShape.ShapeType ret_val;
				ret_val = AecDbWindowAssemblyStyle.openShape(this.GetImpObj());		
				return (OpenShapeType)ret_val;
			}
			set 
			{
				Interop.Check(
					(int)AecDbWindowAssemblyStyle.setOpenShape(this.GetImpObj(), (AecOpenShape.ShapeType)value));				
			}
		}
	}
}
