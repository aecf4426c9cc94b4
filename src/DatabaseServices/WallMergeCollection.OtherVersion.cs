/*
 * Wraps a wall's native merge list in a non-generic IList. Each member goes straight to the native
 * functions through the wall's GetImpObj pointer, so counts and items always reflect the native
 * state at the moment of the call. The typed indexer wraps native merge info pointers as WallMerge
 * objects that do not delete their native data. Add transfers the item's native object into the
 * list and then disables the wrapper's auto-delete. Insert and the typed setter throw
 * InvalidOperationException, and removal by index goes through the native remove call.
 */
using System.Collections;
using NAPI = Autodesk.Aec.Arch.DatabaseServices.NativeInterop;

namespace Autodesk.Aec.Arch.DatabaseServices
{
 	public sealed partial class WallMergeCollection : IList
	{
		#region Properties
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return NAPI.AecWallMergeCollection.aecWallMergeCollectionCount(m_pWall.GetImpObj());
			}
		}
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe WallMerge this[int index]
		{
			get
			{
				// The upper bound is the native count fetched now, so it tracks any change made
				// since the last call.
				if (index < 0 || index >= NAPI.AecWallMergeCollection.aecWallMergeCollectionCount(m_pWall.GetImpObj()))
				{
					throw new System.ArgumentOutOfRangeException("index");
				}

				AecWallMergeInfo* pRet = NAPI.AecWallMergeCollection.aecWallMergeCollectionItem(m_pWall.GetImpObj(), index);
				// The cast throws InvalidCastException if the wrapper created for the native
				// object is not a WallMerge. With autoDelete false, disposing the wrapper does not
				// delete the native item.
				return (pRet == null ? null : (WallMerge)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new System.IntPtr(pRet), false));
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}
		#endregion
		#region Methods
 		internal WallMergeCollection(Wall pWall)
		{
			// Only code in this assembly can construct the collection, and the stored wall is the
			// source of every native pointer used later.
			m_pWall = pWall;
		}

 		public void CopyTo(WallMerge[] array, int start)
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
			// Example: with Count 1 and an array of length 3, index 2 passes (1 + 2 = 3) and fills
			// slot 2. With Count 2 the same index fails. An empty array is always rejected.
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
				// The cast happens first, so a value of the wrong type fails with
				// InvalidCastException before the typed setter throws InvalidOperationException.
				this[i] = (WallMerge)value;
			}
		}
		
 		public unsafe int Add(WallMerge item)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallMergeCollection.aecWallMergeCollectionAdd(m_pWall.GetImpObj(), item.GetImpObj()));
			// Ownership of the native object moves to the wall's list only once Check has accepted
			// the add. On failure the wrapper is left as it was.
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
			// The new index is computed from the count after the add. Going from 0 to 1 items
			// returns 0.
			return Count - 1;
		}
		
		int System.Collections.IList.Add(object value)
		{
			return Add((WallMerge)value);
		}
		
 		public bool Contains(WallMerge item)
		{
			throw new System.InvalidOperationException();
		}
		
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((WallMerge)value);
		}
		
 		public int IndexOf(WallMerge item)
		{
			throw new System.InvalidOperationException();
		}
		
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((WallMerge)value);
		}
		
 		public void Insert(int index, WallMerge item)
		{
			throw new System.InvalidOperationException();
		}
		
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (WallMerge)value);
		}
		
 		public unsafe void Remove(WallMerge item)
		{
			// The item is located by IndexOf, and -1 turns into an ArgumentException naming item.
			int index = IndexOf(item);
			if (index == -1)
			{
				throw new System.ArgumentException(null, "item");
			}

			NAPI.AecWallMergeCollection.aecWallMergeCollectionRemove(m_pWall.GetImpObj(), index);
		}
		
		void System.Collections.IList.Remove(object value)
		{
			Remove((WallMerge)value);
		}
		 
 		public unsafe void RemoveAt(int index)
		{
			if (index < 0 || index >= NAPI.AecWallMergeCollection.aecWallMergeCollectionCount(m_pWall.GetImpObj()))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			NAPI.AecWallMergeCollection.aecWallMergeCollectionRemove(m_pWall.GetImpObj(), index);
		}
		 
 		public unsafe void Clear()
		{
			// Counting down means each removal only affects indices above the current one. Count 3
			// removes 2, 1, 0.
			for (int i = Count - 1; i > -1; --i)
			{
				NAPI.AecWallMergeCollection.aecWallMergeCollectionRemove(m_pWall.GetImpObj(), i);
			}
		}
		
 		public System.Collections.IEnumerator GetEnumerator()
		{
			return new WallMergeCollectionEnumerator(this);
		}
		#endregion
    }
}
