/*
 * Exposes a wall's style overrides as a non-generic IList that reads the wall's native override
 * list on every call, through the wall's GetImpObj pointer. The typed indexer checks bounds
 * against the live native count and wraps each native override without giving the wrapper
 * ownership. Add hands the item's native object to the list and then disables the wrapper's
 * auto-delete. Insert and the typed setter throw InvalidOperationException. The explicit IList
 * members cast their object argument and forward to the typed members.
 */
using System.Collections;
using NAPI = Autodesk.Aec.Arch.DatabaseServices.NativeInterop;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed partial class WallStyleOverrideCollection : IList
	{
		#region Properties
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionCount(m_pWall.GetImpObj());
			}
		}
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe WallStyleOverride this[int index]
		{
			get
			{
				// The bound is re-read from the native list, so it reflects Add, RemoveAt and
				// Clear calls made just before.
				if (index < 0 || index >= NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionCount(m_pWall.GetImpObj()))
				{
					throw new System.ArgumentOutOfRangeException("index");
				}

				AecWallStyleOverride* pRet = NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionItem(m_pWall.GetImpObj(), index);
				// autoDelete false means disposing the returned wrapper does not delete the native
				// override. A null native pointer is returned as null.
				return (pRet == null ? null : (WallStyleOverride)global::Autodesk.AutoCAD.Runtime.RXObject.Create(new System.IntPtr(pRet), false));
			}
			set
			{
				throw new System.InvalidOperationException();
			}
		}
		#endregion
		#region Methods
 		internal WallStyleOverrideCollection(Wall pWall)
		{
			// The constructor is internal, and the stored wall is the only source of the native
			// pointer used by the other members.
			m_pWall = pWall;
		}
		
 		public void CopyTo(WallStyleOverride[] array, int start)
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
			// Example: with Count 2 and an array of length 2, index 0 passes and fills slots 0 and
			// 1, while index 1 fails (2 + 1 > 2). An empty array is rejected even for an empty
			// collection.
			if (array.Rank != 1 || index >= array.Length || Count + index > array.Length)
			{
				throw new System.ArgumentException();
			}

			int i = 0;
			// Count is queried from the native list on each pass of the loop, and each this[i]
			// repeats the bounds check.
			while (i < Count)
			{
				((IList)array)[index + i] = this[i];
				++i;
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
		
		int System.Collections.IList.Add(object value)
		{
			return Add((WallStyleOverride)value);
		}
		
 		public unsafe int Add(WallStyleOverride item)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check(NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionAdd(m_pWall.GetImpObj(), item.GetImpObj()));
			// The wrapper's auto-delete is cleared only after Check accepts the native add, so a
			// failed add leaves the wrapper unchanged.
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(item, false);
			// The returned index assumes the item was appended. With 1 override before the call, 1
			// is returned.
			return Count - 1;
		}
		
		bool System.Collections.IList.Contains(object value)
		{
			return Contains((WallStyleOverride)value);
		}
		
 		public bool Contains(WallStyleOverride item)
		{
			throw new System.InvalidOperationException();
		}
		
		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((WallStyleOverride)value);
		}
		
 		public int IndexOf(WallStyleOverride item)
		{
			throw new System.InvalidOperationException();
		}
		
		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (WallStyleOverride)value);
		}
		
 		public void Insert(int index, WallStyleOverride item)
		{
			throw new System.InvalidOperationException();
		}
		
		void System.Collections.IList.Remove(object value)
		{
			Remove((WallStyleOverride)value);
		}
		
 		public unsafe void Remove(WallStyleOverride item)
		{
			// The position comes from IndexOf, and -1 is treated as absent and raised as an
			// ArgumentException naming item.
			int index = IndexOf(item);
			if (index == -1)
			{
				throw new System.ArgumentException(null, "item");
			}

			NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionRemove(m_pWall.GetImpObj(), index);
		}
		
 		public unsafe void RemoveAt(int index)
		{
			if (index < 0 || index >= NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionCount(m_pWall.GetImpObj()))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionRemove(m_pWall.GetImpObj(), index);
		}
		 
 		public unsafe void Clear()
		{
			// Removing from the last index down keeps the remaining indices stable. Count 3
			// removes 2, then 1, then 0.
			for (int i = Count - 1; i > -1; --i)
			{
				NAPI.AecWallStyleOverrideCollection.aecWallStyleOverrideCollectionRemove(m_pWall.GetImpObj(), i);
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
				// The cast runs before the typed setter, so a value of the wrong type throws
				// InvalidCastException instead of InvalidOperationException.
				this[i] = (WallStyleOverride)value;
			}
		}

 		public System.Collections.IEnumerator GetEnumerator()
		{
			return new WallStyleOverrideCollectionEnumerator(this);
		}
		#endregion
	}
}
