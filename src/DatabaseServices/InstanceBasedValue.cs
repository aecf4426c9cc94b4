/*
 * Wraps a native instance-based value object. Every property and method forwards through the typed
 * pointer from GetImpObj to a native function. The wrapper holds a flag for using the instance
 * value, a base value, an operand and an operator type. CalculateActualValue hands an instance
 * variable to native code, which produces the result. Setters pass the native status to
 * Interop.Check, which throws when the status reports an error, while getters return the native
 * value unchecked. GC.KeepAlive after each call keeps the wrapper reachable until the native call
 * has returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Modeler;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[global::Autodesk.AutoCAD.Runtime.Wrapper("AecInstanceBasedValue")]
	public partial class InstanceBasedValue : ImpObject
	{
		/// <summary>
		/// Reinterprets the base class's UnmanagedObject as the typed native pointer, and keeps the
		/// wrapper alive while that pointer is read.
		/// </summary>
		internal unsafe AecInstanceBasedValue* GetImpObj()
		{
			AecInstanceBasedValue* result = (AecInstanceBasedValue*)(void*)base.UnmanagedObject;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// autoDelete goes unchanged to the base class and is marshaled as a one-byte bool.
		/// </summary>
		protected internal InstanceBasedValue(IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[global::System.ComponentModel.Category("General")]
		public unsafe bool UseInstanceValue
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = InstanceBasedValue.NativeGetUseInstanceValue(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				InstanceBasedValue.NativeSetUseInstanceValue(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		[UnitType(UnitType.Unitless)]
		[global::System.ComponentModel.Category("General")]
		public unsafe double BaseValue
		{
			get
			{
				double result = InstanceBasedValue.NativeGetBaseValue(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// A failing native status turns into an exception here, and the getter above has
				// no matching check.
				global::Autodesk.AutoCAD.Runtime.Interop.Check((int)InstanceBasedValue.NativeSetBaseValue(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[global::System.ComponentModel.Category("General")]
		[UnitType(UnitType.Unitless)]
		public unsafe double Operand
		{
			get
			{
				double result = InstanceBasedValue.NativeGetOperand(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				global::Autodesk.AutoCAD.Runtime.Interop.Check((int)InstanceBasedValue.NativeSetOperand(GetImpObj(), value));
				GC.KeepAlive(this);
			}
		}

		[global::System.ComponentModel.Category("General")]
		public unsafe InstanceBasedValueOperatorType OperatorType
		{
			get
			{
				AecInstanceBasedValue.OperatorType operatorType = InstanceBasedValue.NativeGetOperatorType(GetImpObj());
				GC.KeepAlive(this);
				// The cast maps the native enum to the managed enum by numeric value, so the two
				// enums must keep the same underlying values.
				return (InstanceBasedValueOperatorType)operatorType;
			}
			set
			{
				global::Autodesk.AutoCAD.Runtime.Interop.Check((int)InstanceBasedValue.NativeSetOperatorType(GetImpObj(), (AecInstanceBasedValue.OperatorType)value));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// The wrapper only passes instanceVariable through, and all of the computation happens in
		/// native code.
		/// </summary>
		public unsafe double CalculateActualValue(double instanceVariable)
		{
			double result = InstanceBasedValue.NativeCalculateActualValue(GetImpObj(), instanceVariable);
			GC.KeepAlive(this);
			return result;
		}
	}
}
