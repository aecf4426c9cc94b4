/*
 * Wraps a native wall endcap style record, exposing its return offset, a collection of its
 * endcaps, and per-index reads of component index, endcap length and endcap width. The length and
 * width reads check the index against the native endcap count first, while ComponentIndex passes
 * it through unchecked. The endcap collection is built from this style on first access and then
 * reused.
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
	[Wrapper("AecDbEndcapStyle")]
	public sealed class WallEndcapStyle : DictionaryRecord
	{
		internal unsafe AecDbEndcapStyle* GetImpObj()
		{
			void* ptr = this.UnmanagedObject.ToPointer();
			System.GC.KeepAlive(this);
			return (AecDbEndcapStyle*)ptr;
		}

		protected internal WallEndcapStyle(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		[Category("Dimensions")]
		[UnitType(Autodesk.AutoCAD.DatabaseServices.UnitType.Distance)]
		public unsafe double ReturnOffset
		{
			get
			{
				double result = AccessBridge.AecDbEndcapStyle_getReturnOffset(this.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)AccessBridge.AecDbEndcapStyle_putReturnOffset(this.GetImpObj(), value));
				System.GC.KeepAlive(this);
			}
		}

		[Category("Endcaps")]
		public WallEndcapCollection Endcaps
		{
			get
			{
				// Built on first read and cached in m_pEndcaps, so later reads return the same
				// collection object.
				if (this.m_pEndcaps == null)
				{
					this.m_pEndcaps = new WallEndcapCollection(this);
				}
				return this.m_pEndcaps;
			}
		}

		public unsafe int ComponentIndex(int index)
		{
			int result = AccessBridge.AecDbEndcapStyle_getComponentIndex(this.GetImpObj(), index);
			System.GC.KeepAlive(this);
			return result;
		}

		public unsafe double EndcapLengthAt(int index)
		{
			// Valid indices run from 0 to count minus one: with 3 endcaps, index 2 is read while 3
			// or -1 throws ArgumentOutOfRangeException. The count is fetched anew on each call.
			if (0 <= index && index < AccessBridge.AecDbEndcapStyle_endcapCount(this.GetImpObj()))
			{
				double result = AccessBridge.AecDbEndcapStyle_getEndcapLength(this.GetImpObj(), index);
				System.GC.KeepAlive(this);
				return result;
			}
			throw new System.ArgumentOutOfRangeException("index");
		}

		public unsafe double EndcapWidthAt(int index)
		{
			if (0 <= index && index < AccessBridge.AecDbEndcapStyle_endcapCount(this.GetImpObj()))
			{
				double result = AccessBridge.AecDbEndcapStyle_getEndcapWidth(this.GetImpObj(), index);
				System.GC.KeepAlive(this);
				return result;
			}
			throw new System.ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Null until Endcaps is first read.
		/// </summary>
		internal WallEndcapCollection m_pEndcaps;
	}
}
