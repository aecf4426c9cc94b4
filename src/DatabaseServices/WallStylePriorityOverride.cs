/*
 * Wraps a native wall style override with three settings: a location, an integer priority and a
 * component id. Each property reads from or writes to the native object directly, casting between
 * managed and native types, and every setter hands its status to Interop.Check.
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
	[Wrapper("AecWallStylePriorityOverride")]
	public class WallStylePriorityOverride : WallStyleOverride
	{
		internal unsafe new AecWallStylePriorityOverride* GetImpObj()
		{
			return (AecWallStylePriorityOverride*)base.GetImpObj();
		}

		protected internal WallStylePriorityOverride(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe WallStylePriorityOverrideLocation PriorityLocation
		{
			get
			{
				AecWallStylePriorityOverride.PriorityLoc result = AccessBridge.AecWallStylePriorityOverride_getPriorityLocation(this.GetImpObj());
				System.GC.KeepAlive(this);
				// The native enum is cast straight to the managed enum, so both must share the
				// same numeric values; the setter casts back the same way.
				return (WallStylePriorityOverrideLocation)result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallStylePriorityOverride_setPriorityLocation(this.GetImpObj(), (AecWallStylePriorityOverride.PriorityLoc)value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("General")]
		public unsafe int Priority
		{
			get
			{
				int result = AccessBridge.AecWallStylePriorityOverride_getPriority(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallStylePriorityOverride_setPriority(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("General")]
		public unsafe short ComponentId
		{
			get
			{
				// The id round-trips through casts: the setter sends (ushort)value, so -1 is
				// written as 65535, and reading casts back to short, so a stored 65535 reads as
				// -1.
				short result = (short)AccessBridge.AecWallStylePriorityOverride_getComponentId(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecWallStylePriorityOverride_setComponentId(this.GetImpObj(), (ushort)value));
				System.GC.KeepAlive(this);
			}
		}
	}
}
