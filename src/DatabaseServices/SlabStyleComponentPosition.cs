/*
 * Wraps a native slab style component position. Offset and thickness are read for a given instance
 * value and written as fixed values. DependsOnSlabInstanceThickness reports whether the component
 * follows the slab's instance thickness. Every call forwards to native code through GetImpObj. The
 * setters raise an exception through Interop.Check when the native status reports failure.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[global::Autodesk.AutoCAD.Runtime.Wrapper("AecSlabStyleCompPos")]
	public partial class SlabStyleComponentPosition : ImpObject
	{
		internal unsafe AecSlabStyleCompPos* GetImpObj()
		{
			AecSlabStyleCompPos* result = (AecSlabStyleCompPos*)(void*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}

		protected internal SlabStyleComponentPosition(IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The offset is computed natively for the instance value passed in, so one position can
		/// give different offsets for different slab instances.
		/// </summary>
		public unsafe double GetOffset(double instanceValue)
		{
			double result = SlabStyleComponentPosition.NativeGetOffset(GetImpObj(), instanceValue);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Stores a fixed offset, and a failing native status throws.
		/// </summary>
		public unsafe void SetFixedOffset(double fixedOffset)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)SlabStyleComponentPosition.NativeSetFixedOffset(GetImpObj(), fixedOffset));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Like GetOffset, the thickness is resolved natively for the given instance value.
		/// </summary>
		public unsafe double GetThickness(double instanceValue)
		{
			double result = SlabStyleComponentPosition.NativeGetThickness(GetImpObj(), instanceValue);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Stores a fixed thickness, and a failing native status throws.
		/// </summary>
		public unsafe void SetFixedThickness(double fixedThickness)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)SlabStyleComponentPosition.NativeSetFixedThickness(GetImpObj(), fixedThickness));
			GC.KeepAlive(this);
		}

		/// <summary>
		/// This property is read-only because there is no setter.
		/// </summary>
		[global::System.ComponentModel.Category("Dimensions")]
		public unsafe bool DependsOnSlabInstanceThickness
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = SlabStyleComponentPosition.NativeDependsOnSlabInstanceThickness(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
