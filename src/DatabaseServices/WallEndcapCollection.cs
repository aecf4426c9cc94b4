/*
 * Lists the polylines of a wall endcap style by calling AccessBridge functions on the style's
 * native object. Count and the indexer ask the style on each call, and CopyTo and the enumerator
 * rest on them. The list changes only through Add(item, componentIndex), Insert(index, item,
 * componentIndex), RemoveAt and Clear. Native calls are followed by GC.KeepAlive(this), so the
 * collection and its style stay reachable until each call returns. The other IList members that
 * would add, search, replace or remove throw InvalidOperationException, the object-typed ones only
 * after casting their argument.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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
	public sealed class WallEndcapCollection : System.Collections.IList
	{
		internal WallEndcapCollection(WallEndcapStyle pStyle) : base()
		{
			// The style is the only state; no items are held on the managed side.
			this.m_pStyle = pStyle;
		}

		public void CopyTo(Autodesk.Aec.Geometry.Polyline2d[] array, int start)
		{
			((System.Collections.ICollection)this).CopyTo(array, start);
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			// A negative start is reported under the name "start", the parameter name of the typed
			// CopyTo.
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			// All the remaining conditions must hold together; otherwise a single
			// ArgumentException is thrown below. With 2 items, index 2 and a 4-slot array, 2 < 4
			// and 2 + 2 <= 4, so slots 2 and 3 are filled.
			if (array.Rank == 1 && index < array.Length && this.Count + index <= array.Length)
			{
				int i = 0;
				// The do-while is entered only when Count is above zero, so an empty collection
				// never touches the array.
				if (i < this.Count)
				{
					do
					{
						((System.Collections.IList)array)[i + index] = this[i];
						i++;
					}
					while (i < this.Count);
				}
				System.GC.KeepAlive(this);
				return;
			}
			throw new System.ArgumentException();
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public unsafe int Add(Autodesk.Aec.Geometry.Polyline2d item, int componentIndex)
		{
			AecDbEndcapStyle* impObj = this.m_pStyle.GetImpObj();
			// A null polyline is passed on as a null native pointer.
			AecGePolyline2d* value = (item == null) ? null : ((AecGePolyline2d*)item.UnmanagedObject.ToPointer());
			// Check throws on a failing status, which skips the ownership change and keeps the
			// wrapper as owner.
			Interop.Check((int)AccessBridge.AecDbEndcapStyle_addEndcap(impObj, value, componentIndex));
			// The style now holds the polyline, so the wrapper must not free it on disposal.
			Interop.SetAutoDelete(item, false);
			System.GC.KeepAlive(this);
			// The result is the last position: 3 items after the call gives 2.
			return this.Count - 1;
		}

		public int Add(Autodesk.Aec.Geometry.Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.Add(object value)
		{
			// The cast means a non-polyline argument raises InvalidCastException rather than
			// InvalidOperationException; a null argument passes the cast.
			_ = (Autodesk.Aec.Geometry.Polyline2d)value;
			throw new System.InvalidOperationException();
		}

		public bool Contains(Autodesk.Aec.Geometry.Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(object value)
		{
			_ = (Autodesk.Aec.Geometry.Polyline2d)value;
			throw new System.InvalidOperationException();
		}

		public int IndexOf(Autodesk.Aec.Geometry.Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.IndexOf(object value)
		{
			_ = (Autodesk.Aec.Geometry.Polyline2d)value;
			throw new System.InvalidOperationException();
		}

		public unsafe void Insert(int index, Autodesk.Aec.Geometry.Polyline2d item, int componentIndex)
		{
			AecDbEndcapStyle* impObj = this.m_pStyle.GetImpObj();
			AecGePolyline2d* value = (item == null) ? null : ((AecGePolyline2d*)item.UnmanagedObject.ToPointer());
			// Places the polyline at index through the style; on a failing status Check throws
			// before ownership is handed over.
			Interop.Check((int)AccessBridge.AecDbEndcapStyle_insertEndcap(impObj, index, value, componentIndex));
			Interop.SetAutoDelete(item, false);
			System.GC.KeepAlive(this);
		}

		public void Insert(int index, Autodesk.Aec.Geometry.Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			_ = (Autodesk.Aec.Geometry.Polyline2d)value;
			throw new System.InvalidOperationException();
		}

		public void Remove(Autodesk.Aec.Geometry.Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Remove(object value)
		{
			this.Remove((Autodesk.Aec.Geometry.Polyline2d)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				_ = (Autodesk.Aec.Geometry.Polyline2d)value;
				throw new System.InvalidOperationException();
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new WallEndcapCollectionEnumerator(this);
		}

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = AccessBridge.AecDbEndcapStyle_endcapCount(this.m_pStyle.GetImpObj());
				System.GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe Autodesk.Aec.Geometry.Polyline2d this[int index]
		{
			get
			{
				// The index must lie in 0 to Count - 1.
				if (index < 0 || index >= this.Count)
				{
					throw new System.ArgumentOutOfRangeException("index");
				}
				AecGePolyline2d* ptr = AccessBridge.AecDbEndcapStyle_Endcap(this.m_pStyle.GetImpObj(), index);
				// A null native pointer is returned as null, still after KeepAlive.
				if (ptr == null)
				{
					System.GC.KeepAlive(this);
					return null;
				}
				// False leaves the style as owner, so disposing the result does not free the
				// polyline.
				Autodesk.Aec.Geometry.Polyline2d result = (Autodesk.Aec.Geometry.Polyline2d)RXObject.Create((System.IntPtr)((void*)ptr), false);
				System.GC.KeepAlive(this);
				return result;
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			int count = this.Count;
			// Only a valid index reaches the native removal; any other throws
			// ArgumentOutOfRangeException.
			if (index >= 0 && index < count)
			{
				AccessBridge.AecDbEndcapStyle_removeEndcap(this.m_pStyle.GetImpObj(), index);
				System.GC.KeepAlive(this);
				return;
			}
			throw new System.ArgumentOutOfRangeException("index");
		}

		public unsafe void Clear()
		{
			// Starts from the last index and walks down so each removal leaves the rest in place.
			// Three items are removed at 2, 1 and 0; an empty style skips the loop.
			int i = this.Count - 1;
			if (i > -1)
			{
				do
				{
					AccessBridge.AecDbEndcapStyle_removeEndcap(this.m_pStyle.GetImpObj(), i);
					i--;
				}
				while (i > -1);
			}
			System.GC.KeepAlive(this);
		}

		private WallEndcapStyle m_pStyle;
	}
}
