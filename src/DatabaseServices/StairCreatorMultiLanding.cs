/*
 * Wraps a native multi-landing stair creator. It has a total width that is read and written
 * without a status check, and it can look up the start vertex index for a given component.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecStairCreatorMultiLanding")]
	public class StairCreatorMultiLanding : StairCreator
	{
		internal unsafe new AecStairCreatorMultiLanding* GetImpObj()
		{
			return (AecStairCreatorMultiLanding*)base.GetImpObj();
		}

		protected internal StairCreatorMultiLanding(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Dimensions")]
		[UnitType(UnitType.Distance)]
		public unsafe double TotalWidth
		{
			get
			{
				double result = Module1.gbz(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.gby(GetImpObj(), value);
				GC.KeepAlive(this);
			}
		}

		public unsafe int GetStartVertexIndexForComponent(StairComponent component)
		{
			AecStairCreatorMultiLanding* impObj = GetImpObj();
			IntPtr pointer;
			// A null component is not rejected here. It is sent as a zero pointer, and the native
			// call decides the result.
			if (component != null)
			{
				pointer = component.UnmanagedObject;
				pointer = (IntPtr)pointer.ToPointer();
			}
			else
			{
				pointer = IntPtr.Zero;
			}
			// The index is returned exactly as the native call gives it.
			int result = Module1.gbv(impObj, (AecStairComponent*)(void*)pointer);
			GC.KeepAlive(this);
			return result;
		}
	}
}
