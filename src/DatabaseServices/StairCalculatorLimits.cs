/*
 * Wraps a native stair calculator limits object so managed code can set one limit at a time,
 * passing a limit type and a value to Module1.fzr on the native pointer.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecStairCalculatorLimits")]
	public class StairCalculatorLimits : ImpObject
	{
		internal unsafe AecStairCalculatorLimits* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			// Keeps this wrapper reachable until the raw pointer has been taken, so it cannot be
			// collected while the pointer is in use.
			GC.KeepAlive(this);
			return (AecStairCalculatorLimits*)pointer;
		}

		protected internal StairCalculatorLimits(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe void SetValue(StairCalculatorLimitType type, double value)
		{
			// The limit type crosses as its underlying int, so its numbers must match the native
			// side.
			Module1.fzr(GetImpObj(), (int)type, value);
			GC.KeepAlive(this);
		}
	}
}
