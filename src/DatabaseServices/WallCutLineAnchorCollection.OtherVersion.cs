/*
 * Exposes the anchors of a wall cut line as a non-generic IList that reads and writes the cut
 * line's native anchor list directly. Nothing is cached: each member fetches the native pointer
 * through GetImpObj and asks the native side for counts and items. Reads go through the typed
 * indexer, which wraps each native item. Add and Insert hand an item's native object to the list
 * and then switch off the wrapper's auto-delete. The explicit IList members cast their object
 * argument and forward to the typed members, so an argument of another type throws
 * InvalidCastException.
 */
using System.Collections;
using NAPI = Autodesk.Aec.Arch.DatabaseServices.NativeInterop;

namespace Autodesk.Aec.Arch.DatabaseServices
{
 	public sealed partial class WallCutLineAnchorCollection : IList
	{
		#region Properties
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionCount(m_pCutLine.GetImpObj());
			}
		}
 		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe WallCutLineAnchor this[int index]
		{
			get
			{
				// The bound is the native count at the moment of the call, so an index that was
				// valid before an Add or a removal may be out of range afterwards.
				if (index < 0 || index >= NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionCount(m_pCutLine.GetImpObj()))
				{
					throw new System.ArgumentOutOfRangeException("index");
				}

				AecWallCutLineAnchor* pRet = NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionItem(m_pCutLine.GetImpObj(), index);
				// A null native pointer yields null. Otherwise the wrapper is created with
				// autoDelete false, so disposing it does not delete the native anchor.
				return (pRet == null ? null : (WallCutLineAnchor)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new System.IntPtr(pRet), false));
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}
		#endregion
		#region Methods
 		/// <summary>
 		/// The constructor is internal, so only code in this assembly creates the collection. The
 		/// cut line stored here supplies the native pointer for every later call.
 		/// </summary>
 		internal WallCutLineAnchorCollection(WallCutLine pCutLine)
		{
			m_pCutLine = pCutLine;
		}
		
 		public void CopyTo(WallCutLineAnchor[] array, int start)
		{
			((IList)this).CopyTo(array, start);
		}
		
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException("array");
			}
			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException("start");
			}
			// Example: with Count 3 and an array of length 5, index 2 passes (3 + 2 = 5) and fills
			// slots 2 to 4, while index 3 fails (6 > 5). An empty array is rejected even when
			// Count is 0, because index 0 is not below length 0.
			if (array.Rank != 1 || index >= array.Length || Count + index > array.Length)
			{
				throw new System.ArgumentException();
			}

			for (int i = 0; i < Count; ++i)
			{
				((IList)array)[index + i] = this[i];
			}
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
		
		object System.Collections.IList.this[int i]
		{
			get
			{
				return this[i];
			}
			set
			{
				// The typed setter throws InvalidOperationException, so assigning through IList
				// fails the same way once the cast succeeds.
				this[i] = (WallCutLineAnchor)value;
			}
		}
		
 		public unsafe int Add(WallCutLineAnchor item)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionAdd(m_pCutLine.GetImpObj(), item.GetImpObj()));
			// Auto-delete is turned off only after Check has accepted the native add. If Check
			// throws, this line is never reached and the wrapper keeps its setting.
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
			// The item is taken to have been appended at the end. With 2 anchors before the call,
			// Count becomes 3 and 2 is returned.
			return Count - 1;
		}
		
		int System.Collections.IList.Add(object value)
		{
			return Add((WallCutLineAnchor)value);
		}
		
 		public unsafe void Insert(int index, WallCutLineAnchor item)
		{
			// The index is not range-checked here. The native insert decides whether it is valid,
			// and Check throws if that call reports failure.
			global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionInsert(m_pCutLine.GetImpObj(), index, item.GetImpObj()));
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
		}
		
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (WallCutLineAnchor)value);
		}
		
 		public void Remove(WallCutLineAnchor item)
		{
			throw new System.InvalidOperationException();
		}
		
		void System.Collections.IList.Remove(object value)
		{
			Remove((WallCutLineAnchor)value);
		}
		
 		public unsafe void RemoveAt(int index)
		{
			if (index < 0 || index >= NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionCount(m_pCutLine.GetImpObj()))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionRemove(m_pCutLine.GetImpObj(), index);
		}
		 
 		public unsafe void Clear()
		{
			// Removing from the last index down keeps the indices of the remaining anchors
			// unchanged. With Count 3 it removes 2, then 1, then 0.
			for (int i = Count - 1; i > -1; --i)
			{
				NAPI.AecWallCutLineAnchorCollection.aecWallCutLineAnchorCollectionRemove(m_pCutLine.GetImpObj(), i);
			}
		}
		
 		public bool Contains(WallCutLineAnchor item)
		{
			throw new System.InvalidOperationException();
		}
		
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((WallCutLineAnchor)value);
		}
		
 		public int IndexOf(WallCutLineAnchor item)
		{
			throw new System.InvalidOperationException();
		}
		
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((WallCutLineAnchor)value);
		}
		
 		public System.Collections.IEnumerator GetEnumerator()
		{
			return new WallCutLineAnchorCollectionEnumerator(this);
		}
		#endregion
    }
}
