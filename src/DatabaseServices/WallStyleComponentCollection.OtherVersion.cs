/*
 * Presents a wall style's components as a non-generic IList that reads and writes the style's
 * native component list. Every member re-fetches the native pointer with GetImpObj and re-reads
 * the native count instead of caching it. Wrappers returned by the indexer do not delete their
 * native component. Add, Insert and the indexer setter hand a component's native object to the
 * list and then turn off its wrapper's auto-delete. The setter replaces an entry by removing it
 * and inserting the new value at the same index. The explicit IList members cast their argument
 * and forward to the typed members.
 */
using System.Collections;
using NAPI = Autodesk.Aec.Arch.DatabaseServices.NativeInterop;

namespace Autodesk.Aec.Arch.DatabaseServices
{
 	public sealed partial class WallStyleComponentCollection : IList
	{
		#region Properties
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionCount(m_pStyle.GetImpObj());
			}
		}
 		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe WallStyleComponent this[int index]
		{
			get
			{
				// Both getter and setter check the index against the current native count. An
				// index equal to Count is rejected, so the setter cannot append.
				if (index < 0 || index >= NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionCount(m_pStyle.GetImpObj()))
				{
					throw new System.ArgumentOutOfRangeException("index");
				}

				AecWallStyleComp* pRet = NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionItem(m_pStyle.GetImpObj(), index);
				// A null native result becomes null. Otherwise the wrapper is created with
				// autoDelete false and does not delete the component when disposed.
				return (pRet == null ? null : (WallStyleComponent)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new System.IntPtr(pRet), false));
			}
			set
			{
				if (index < 0 || index >= NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionCount(m_pStyle.GetImpObj()))
				{
					throw new System.ArgumentOutOfRangeException("index");
				}

				// Replacement is a removal followed by an insert at the same index, so the new
				// component ends up where the old one was. If Check throws on the insert, the old
				// component has already been removed, leaving the list one entry shorter.
				NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionRemove(m_pStyle.GetImpObj(), index);
				global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionInsert(m_pStyle.GetImpObj(), index, value.GetImpObj()));
				// The new component's wrapper stops auto-deleting only after the insert has passed
				// Check.
				global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
			}
		}
		#endregion
		#region Methods
 		internal WallStyleComponentCollection(WallStyle pStyle)
		{
			// The constructor is internal, and the style stored here provides the native pointer
			// for all later calls.
			m_pStyle = pStyle;
		}
		
 		public void CopyTo(WallStyleComponent[] array, int start)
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
			// Example: with Count 4 and an array of length 6, index 2 passes (4 + 2 = 6) and fills
			// slots 2 to 5, while index 3 fails. An empty array is always rejected.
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
				this[i] = (WallStyleComponent)value;
			}
		}
		
 		public unsafe int Add(WallStyleComponent item)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionAdd(m_pStyle.GetImpObj(), item.GetImpObj()));
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
			// Assumes Add appends. A style with 3 components returns 3.
			return Count - 1;
		}
		
		int System.Collections.IList.Add(object value)
		{
			return Add((WallStyleComponent)value);
		}
		
		bool System.Collections.IList.Contains(object value)
		{
			// The cast throws InvalidCastException for a value of another type before the typed
			// Contains runs. IndexOf below follows the same pattern.
			return Contains((WallStyleComponent)value);
		}
		
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((WallStyleComponent)value);
		}
		
 		public unsafe void Insert(int index, WallStyleComponent item)
		{
			// The index goes to the native insert unchecked, and Check throws if the native call
			// reports failure. On failure the wrapper keeps its auto-delete setting.
			global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionInsert(m_pStyle.GetImpObj(), index, item.GetImpObj()));
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
		}
		
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (WallStyleComponent)value);
		}
		
 		public unsafe void Remove(WallStyleComponent item)
		{
			// The index comes from IndexOf, and -1 is reported as an ArgumentException for item
			// rather than ignored.
			int index = IndexOf(item);
			if (index == -1)
			{
				throw new System.ArgumentException(null, "item");
			}

			NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionRemove(m_pStyle.GetImpObj(), index);
		}
		
		void System.Collections.IList.Remove(object value)
		{
			Remove((WallStyleComponent)value);
		}
		
 		public unsafe void RemoveAt(int index)
		{
			if (index < 0 || index >= NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionCount(m_pStyle.GetImpObj()))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionRemove(m_pStyle.GetImpObj(), index);
		}
		 
 		public unsafe void Clear()
		{
			// Removing from the end keeps the lower indices valid during the loop. Count 3 removes
			// 2, 1, 0.
			for (int i = Count - 1; i > -1; --i)
			{
				NAPI.AecWallStyleComponentCollection.aecWallStyleComponentCollectionRemove(m_pStyle.GetImpObj(), i);
			}
		}
		
 		public System.Collections.IEnumerator GetEnumerator()
		{
			return new WallStyleComponentCollectionEnumerator(this);
		}
		#endregion
    }
}
