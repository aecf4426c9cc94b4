/*
 * Wraps a native roof slab object for managed code. All slab behaviour is inherited from SlabBase;
 * this class adds only a typed pointer accessor and the wrapping constructor.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper ("AecDbRoofSlab")]
	public sealed class RoofSlab : SlabBase
	{
		internal unsafe AecDbRoofSlab* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* ptr = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbRoofSlab*)ptr;
		}

		protected internal RoofSlab(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
