/*
 * A thin subclass of InstanceBasedValue for a slab style component. It adds no members of its own,
 * only a more specific pointer accessor and a constructor.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[global::Autodesk.AutoCAD.Runtime.Wrapper("AecSlabStyleCompInstanceBasedValue")]
	public class SlabStyleComponentInstanceBasedValue : InstanceBasedValue
	{
		/// <summary>
		/// Hides the base accessor and casts its pointer to the derived native type. No extra
		/// KeepAlive is needed because the base call already does it.
		/// </summary>
		internal new unsafe AecSlabStyleCompInstanceBasedValue* GetImpObj()
		{
			return (AecSlabStyleCompInstanceBasedValue*)base.GetImpObj();
		}

		/// <summary>
		/// Ownership rules come from the base constructor, which receives autoDelete.
		/// </summary>
		protected internal SlabStyleComponentInstanceBasedValue(IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
