/*
 * Lists the polylines that make up a wall endcap style, backed by the style's native object. Count
 * and the indexer query the style on each call, and CopyTo and the enumerator build on them.
 * Changes go through the overloads that also take a component index: Add(item, componentIndex) and
 * Insert(index, item, componentIndex) both hand the polyline to the style. RemoveAt and Clear
 * remove by position. The single-argument Add and Insert, Contains, IndexOf and the indexer setter
 * throw InvalidOperationException.
 */
using System;
using System.ComponentModel;
using System.Collections;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.Aec;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Arch.DatabaseServices
{
#pragma warning disable 1591
	public sealed class WallEndcapCollection : System.Collections.IList
	{
		internal WallEndcapCollection(WallEndcapStyle pStyle)
		{
			// The style is the collection's only state.
			m_pStyle = pStyle;
		}

		#region ICollection methods

		public void CopyTo(Polyline2d[] array, int start)
		{
			((System.Collections.ICollection)this).CopyTo(array, start);
		}

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			//Implements the ICollection.CopyTo

			if (null == array)
			{
				throw new ArgumentNullException("array");
			}

			// A negative start throws ArgumentOutOfRangeException under the name "start", the
			// parameter name of the typed CopyTo.
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("start");
			}

			// A multi-dimensional array, a start at or past the end, and too little room all
			// become one plain ArgumentException. For example, 3 items at index 1 of a 3-slot
			// array fail because 4 > 3.
			if (array.Rank != 1 || index >= array.Length
				|| Count + index > array.Length)
			{
				throw new ArgumentException();
			}

			for (int i = 0; i < Count; ++i)
			{
				array.SetValue(this[i], index + i);
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get { return null; }
		}

		bool System.Collections.ICollection.IsSynchronized { get { return false; } }

		#endregion ICollection methods

		#region IList methods

		bool System.Collections.IList.IsFixedSize { get { return false; } }

		bool System.Collections.IList.IsReadOnly { get { return false; } }

		public unsafe int Add(Polyline2d item, int componentIndex)
		{
			// A null polyline is passed to the style as a null pointer.
			AecGePolyline2d* pItem = (null == item) ? null : (AecGePolyline2d*)item.UnmanagedObject.ToPointer();
			// Interop.Check throws on a failing status before ownership is changed.
			Interop.Check(m_pStyle.GetImpObj()->AecWallEndcapStyleAddComponent(pItem, componentIndex));
			// The style now holds the polyline, so the wrapper must not delete it when disposed.
			Interop.SetAutoDelete(item, false);
			// The result is the last position whatever componentIndex was: 2 items before the call
			// gives 2.
			int nIndex = Count - 1;
			return nIndex;
		}

		public int Add(Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.Add(object value)
		{
			return this.Add((Polyline2d)value);
		}

		public bool Contains(Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(object value)
		{
			return this.Contains((Polyline2d)value);
		}

		public int IndexOf(Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return this.IndexOf((Polyline2d)value);
		}

		public unsafe void Insert(int index, Polyline2d item, int componentIndex)
		{
			AecGePolyline2d* pItem = (null == item) ? null : (AecGePolyline2d*)item.UnmanagedObject.ToPointer();
			// The style places the polyline at index; Check throws on failure, which leaves the
			// wrapper's ownership as it was.
			Interop.Check(m_pStyle.GetImpObj()->AecWallEndcapStyleInsertComponent(index, pItem, componentIndex));
			Interop.SetAutoDelete(item, false);
		}

		public void Insert(int index, Polyline2d item)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			this.Insert(index, (Polyline2d)value);
		}

		public unsafe void Remove(Polyline2d item)
		{
			int nIndex = IndexOf(item);
			if (nIndex == -1)
			{
				throw new System.ArgumentException(null, "item");
			}

			m_pStyle.GetImpObj()->AecWallEndcapStyleRemoveComponent(nIndex);
		}

		void System.Collections.IList.Remove(object value)
		{
			this.Remove((Polyline2d)value);
		}

		object System.Collections.IList.this[int i]
		{
			get { return this[i]; }
			set { this[i] = (Polyline2d)value; }
		}

		#endregion Ilist methods

		public IEnumerator GetEnumerator()
		{
			return new WallEndcapCollectionEnumerator(this);
		}

		/// <summary>
		/// Return the number of items in the collection.
		/// </summary>
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return m_pStyle.GetImpObj()->AecWallEndcapStyleGetComponentsCount();
			}
		}

		/// <summary>
		/// Return the item at the given index
		/// </summary>
		/// <param name="index">The index to retrieve from</param>
        /// <exception cref="ArgumentOutOfRangeException">index is out of the valid range</exception>
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe Polyline2d this[int index]
		{
			get
			{
				int nCount = Count;
				if (index < 0 || index >= nCount)
				{
					throw new ArgumentOutOfRangeException("index");
				}

				Polyline2d pReturnVal;
				AecGePolyline2d* pAecPL = m_pStyle.GetImpObj()->AecWallEndcapStyleGetComponent(index);
				if(pAecPL != null)
				{
					IntPtr p = new IntPtr(pAecPL);
					// False keeps the style as owner, so disposing the returned wrapper does not
					// free the polyline.
					pReturnVal = (Polyline2d)RXObject.Create(p, false );
				}
				else
				{
					pReturnVal = null;
				}

				return pReturnVal;
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			int nCount = Count;
			// An out-of-range index throws here, before any native removal.
			if (index < 0 || index >= nCount)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			m_pStyle.GetImpObj()->AecWallEndcapStyleRemoveComponent(index);
		}

		public unsafe void Clear()
		{
			// Removes from the last index down so the remaining indices do not shift. For 3 items
			// it removes 2, then 1, then 0; for an empty style it removes nothing.
			for (int i = Count; --i > -1; )
			{
				m_pStyle.GetImpObj()->AecWallEndcapStyleRemoveComponent(i);
			}
		}

		internal WallEndcapStyle m_pStyle;
	}
#pragma warning restore 1591
}
