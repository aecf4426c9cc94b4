/*
 * Wraps a native custom-path stair creator. It reads and sets the 2D polyline path, exposes the
 * custom tread definitions as a lazily built collection, and runs native component creation and
 * update, returning their codes as StairErrorCode. Path is read as a wrapper or null. It is set
 * from a wrapper's native pointer, and null is sent as a zero pointer.
 */
using System;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecStairCreatorCustom")]
	public class StairCreatorCustom : StairCreator
	{
		/// <summary>
		/// Built on the first read of CustomTreadDefinitions and reused afterwards, so each creator
		/// hands out one collection.
		/// </summary>
		private StairCustomTreadDefinitionCollection m_pTreadDefs;

		internal unsafe new AecStairCreatorCustom* GetImpObj()
		{
			return (AecStairCreatorCustom*)base.GetImpObj();
		}

		protected internal StairCreatorCustom(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Geometry")]
		public unsafe Polyline2d Path
		{
			get
			{
				AecGePolyline2d* ptr = Module1.gbq(GetImpObj());
				if (ptr == null)
				{
					GC.KeepAlive(this);
					return null;
				}
				Polyline2d result = (Polyline2d)RXObject.Create((IntPtr)(void*)ptr, false);
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				AecStairCreatorCustom* impObj = GetImpObj();
				IntPtr pointer;
				if (value != null)
				{
					pointer = value.UnmanagedObject;
					pointer = (IntPtr)pointer.ToPointer();
				}
				else
				{
					pointer = IntPtr.Zero;
				}
				// The setter's native status goes to Interop.Check rather than being returned.
				Interop.Check((int)Module1.gbp(impObj, (AecGePolyline2d*)(void*)pointer));
				GC.KeepAlive(this);
			}
		}

		[Category("Miscellaneous")]
		public StairCustomTreadDefinitionCollection CustomTreadDefinitions
		{
			get
			{
				if (m_pTreadDefs == null)
				{
					m_pTreadDefs = new StairCustomTreadDefinitionCollection(this);
				}
				return m_pTreadDefs;
			}
		}

		public unsafe StairErrorCode CreateComponents()
		{
			// The native error code is cast straight across, so both enums must share numbering.
			AecStairEnum.ErrorCode result = Module1.gbn(GetImpObj());
			GC.KeepAlive(this);
			return (StairErrorCode)result;
		}

		public unsafe StairErrorCode UpdateComponents()
		{
			AecStairEnum.ErrorCode result = Module1.gbm(GetImpObj());
			GC.KeepAlive(this);
			return (StairErrorCode)result;
		}

		public unsafe void RecordOutlineModified()
		{
			Module1.gbk(GetImpObj());
			GC.KeepAlive(this);
		}
	}
}
