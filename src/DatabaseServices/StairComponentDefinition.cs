/*
 * Wraps a native stair component definition, exposing its width constraint and a short Id. Reading
 * Constraint gives a wrapper around the native constraint pointer, or null when there is none.
 * Assigning passes the wrapper's native object to the definition, then turns off that wrapper's
 * auto-delete flag.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecStairCompDef")]
	public class StairComponentDefinition : ImpObject
	{
		internal unsafe AecStairCompDef* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* pointer = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecStairCompDef*)pointer;
		}

		protected internal StairComponentDefinition(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Miscellaneous")]
		public unsafe StairWidthConstraint Constraint
		{
			get
			{
				AecStairWidthConstraint* ptr = Module1.fzw(GetImpObj());
				if (ptr != null)
				{
					StairWidthConstraint result = (StairWidthConstraint)RXObject.Create((IntPtr)(void*)ptr, false);
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
			set
			{
				AecStairCompDef* impObj = GetImpObj();
				// value must not be null, since GetImpObj is called on it without a check.
				AecStairWidthConstraint* constraintImpObj = value.GetImpObj();
				Module1.fzu(impObj, constraintImpObj);
				// Runs after the native call, so the passed wrapper no longer deletes an object
				// the definition now refers to.
				Interop.SetAutoDelete(value, false);
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public unsafe short Id
		{
			get
			{
				// The native result is narrowed to short.
				short result = (short)Module1.fzv(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
