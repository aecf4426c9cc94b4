/*
 * Presents a wall's interferences as a non-generic IList over the wall's native interference list.
 * The native count is re-read on every access rather than cached. Items come out of the typed
 * indexer as wrappers that do not delete their native object. Add passes an item's native object
 * to the list before turning off the wrapper's auto-delete. Insert and the typed indexer setter
 * throw InvalidOperationException, and the explicit IList members only cast and forward to the
 * typed ones.
 */
using System.Collections;
using NAPI = Autodesk.Aec.Arch.DatabaseServices.NativeInterop;

namespace Autodesk.Aec.Arch.DatabaseServices
{
 	public sealed partial class WallInterferenceCollection : IList
	{
		#region Properties
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionCount(m_pWall.GetImpObj());
			}
		}
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe WallInterference this[int index]
		{
			get
			{
				// The index is checked against the live native count, not a stored size.
				if (index < 0 || index >= NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionCount(m_pWall.GetImpObj()))
				{
					throw new System.ArgumentOutOfRangeException("index");
				}

				AecWallInterference* pRet = NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionItem(m_pWall.GetImpObj(), index);
				// Passing false as autoDelete means the wrapper does not delete the native
				// interference when disposed. A null native result is returned as null.
				return (pRet == null ? null : (WallInterference)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new System.IntPtr(pRet), false));
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}
		#endregion
		#region Methods
 		internal WallInterferenceCollection(Wall pWall)
		{
			// The constructor is internal and stores the wall, whose GetImpObj pointer every
			// member passes to the native calls.
			m_pWall = pWall;
		}
		
 		public void CopyTo(WallInterference[] array, int start)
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
			// Here index may equal array.Length. The Count + index test still rejects that unless
			// Count is 0, so an empty collection can be copied into any array, even an empty one.
			// Example: with Count 2 and length 4, index 2 fills slots 2 and 3.
			if (array.Rank != 1 || index > array.Length || Count + index > array.Length)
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
				this[i] = (WallInterference)value;
			}
		}
		
 		public unsafe int Add(WallInterference item)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionAdd(m_pWall.GetImpObj(), item.GetImpObj()));
			// The wrapper gives up deleting its object only after Check confirms the native add
			// succeeded.
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
			// This return assumes the new item sits last. A wall with 4 interferences returns 4
			// after the add.
			return Count - 1;
		}
		
		int System.Collections.IList.Add(object value)
		{
			return Add((WallInterference)value);
		}
		
 		public void Insert(int index, WallInterference item)
		{
			throw new System.InvalidOperationException();
		}
		
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (WallInterference)value);
		}
		
 		public unsafe void Remove(WallInterference item)
		{
			// The position comes from IndexOf. A result of -1 is treated as not present and
			// reported as an ArgumentException for item.
			int index = IndexOf(item);
			if (index == -1)
			{
				throw new System.ArgumentException(null, "item");
			}

			NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionRemove(m_pWall.GetImpObj(), index);
		}
		
		void System.Collections.IList.Remove(object value)
		{
			Remove((WallInterference)value);
		}
		
 		public unsafe void RemoveAt(int index)
		{
			if (index < 0 || index >= NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionCount(m_pWall.GetImpObj()))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionRemove(m_pWall.GetImpObj(), index);
		}
		 
 		public unsafe void Clear()
		{
			// The loop goes from the highest index down, so each removal leaves the lower indices
			// still pointing at their original items. For Count 2 it removes 1, then 0.
			for (int i = Count - 1; i > -1; --i)
			{
				NAPI.AecWallInterferenceCollection.aecWallInterferenceCollectionRemove(m_pWall.GetImpObj(), i);
			}
		}
		
 		public bool Contains(WallInterference item)
		{
			throw new System.InvalidOperationException();
		}
		
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((WallInterference)value);
		}
		
 		public int IndexOf(WallInterference item)
		{
			throw new System.InvalidOperationException();
		}
		
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((WallInterference)value);
		}
		
 		public System.Collections.IEnumerator GetEnumerator()
		{
			return new WallInterferenceCollectionEnumerator(this);
		}
		#endregion
    }
}
