/*
 * Wraps a native roof slab edge style for managed code. It inherits every edge style setting from
 * SlabEdgeStyle and adds only a typed pointer accessor and the wrapping constructor.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper ("AecDbRoofSlabEdgeStyle")]
	public sealed class RoofSlabEdgeStyle : SlabEdgeStyle
	{
		internal unsafe AecDbRoofSlabEdgeStyle* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* ptr = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecDbRoofSlabEdgeStyle*)ptr;
		}

		protected internal RoofSlabEdgeStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
