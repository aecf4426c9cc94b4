/*
 * Presents the custom opening blocks held by a native display-properties object as a non-generic
 * IList. No items are cached: Count, the indexer and every search ask the owner's native object
 * again on each call. Add hands ownership of a block to the native side. Removal is only by
 * position, so Remove first finds the index with a linear scan. The companion enumerator walks
 * indices against the live Count, so it sees changes made during enumeration.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
   public sealed class CustomOpeningBlockCollection : IList
   {
   /// <summary>
   /// The owner whose native object stores the blocks. Every member reaches the native list through
   /// m_openingBaseProps.GetImpObj().
   /// </summary>
   private DisplayPropertiesOpeningBase m_openingBaseProps;

   #region Constructors

   internal CustomOpeningBlockCollection(DisplayPropertiesOpeningBase openingBaseProps)
   {
      m_openingBaseProps = openingBaseProps;
   }

   #endregion

   /// <summary>
   /// Copies the elements of the collection to a typed array.
   /// </summary>
   public void CopyTo(CustomOpeningBlock[] array, int index)
   {
      ((ICollection)this).CopyTo(array, index);
   }

   /// <summary>
   /// Copies the elements of the collection to an array.
   /// </summary>
   void ICollection.CopyTo(Array array, int index)
   {
      if (null == array)
      {
         throw new ArgumentNullException("array");
      }

      // The checks run in order: null array, rank other than one, negative index, then index past
      // the end. Because of the last check, a zero-length array throws even when the collection is
      // empty.
      if (array.Rank != 1)
      {
         throw new ArgumentException(null, "array");
      }

      if (index < 0)
      {
         throw new ArgumentOutOfRangeException("index");
      }
      else if (index >= array.Length)
      {
         throw new ArgumentOutOfRangeException("index");
      }

      // Checks that there is room for every item. For example, Count 3 with index 2 in an array of
      // length 4 needs slots 2 to 4, and 3 + 2 = 5 > 4, so it throws.
      if ((Count + index) > array.Length)
      {
         throw new ArgumentException();
      }

      // Each element is fetched through the indexer, which asks the native owner again, and is
      // stored at its offset from index.
      for (int i = 0; (i < Count); i++)
      {
         array.SetValue(this[i], (i + index));
      }
      // Keeps this wrapper reachable until all the native reads are done.
      GC.KeepAlive(this);
   }

   #region ICollection implementation

   /// <summary>
   /// Returns null, so callers cannot lock on a sync root for this collection.
   /// </summary>
   object ICollection.SyncRoot
   {
      get
      {
         return null;
      }
   }

   bool ICollection.IsSynchronized
   {
      get
      {
         return false;
      }
   }

   #endregion

   #region IList implementation

   bool IList.IsFixedSize
   {
      get
      {
         return false;
      }
   }

   bool IList.IsReadOnly
   {
      get
      {
         return false;
      }
   }

   object IList.this[int index]
   {
      get
      {
         return this[index];
      }

      // Items cannot be replaced in place, so assigning through the non-generic indexer always
      // throws.
      set
      {
         throw new System.InvalidOperationException();
      }
   }

   public int Add(CustomOpeningBlock value)
   {
      unsafe
      {
         // Add dereferences value, so a null block throws before any native call is made.
         AecDbDispPropsOpeningBase* ownerPtr = m_openingBaseProps.GetImpObj();
         AecCustomOpeningBlock* valuePtr = value.GetImpObj();
         Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDispPropsOpeningBase.External.AecDbDispPropsOpeningBaseAddCustomOpeningBlock(ownerPtr, valuePtr));
         // After the native owner accepts the block, the block's automatic deletion is turned off.
         // The managed wrapper therefore no longer deletes the native object that the owner now
         // holds.
         Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
         GC.KeepAlive(this);
         // Returns Count - 1, the last index once the block has been added.
         return Count - 1;
      }
   }

   /// <summary>
   /// A value that is not a CustomOpeningBlock fails the cast with InvalidCastException. The
   /// non-generic Contains, IndexOf and Remove behave the same way.
   /// </summary>
   int IList.Add(object value)
   {
      return Add((CustomOpeningBlock)value);
   }

   public bool Contains(CustomOpeningBlock value)
   {
      // Linear scan that compares each item with == and re-reads Count on every pass.
      for (int i = 0; i < Count; i++)
      {
         if (this[i] == value)
         {
            GC.KeepAlive(this);
            return true;
         }
      }
      GC.KeepAlive(this);
      return false;
   }

   bool IList.Contains(object value)
   {
      return Contains((CustomOpeningBlock)value);
   }

   /// <summary>
   /// Searches the collection for a particular value, and returns its index
   /// or -1 if not found.
   /// </summary>
   public int IndexOf(CustomOpeningBlock value)
   {
      for (int i = 0; i < Count; i++)
      {
         if (this[i] == value)
         {
            GC.KeepAlive(this);
            return i;
         }
      }
      GC.KeepAlive(this);
      return -1;
   }

   int IList.IndexOf(object value)
   {
      return IndexOf((CustomOpeningBlock)value);
   }

   void IList.Insert(int index, object value)
   {
      // Positional insertion is not supported. Add is the only way to put blocks into the list.
      throw new System.InvalidOperationException();
   }

   public void Remove(CustomOpeningBlock value)
   {
      unsafe
      {
         // A block that is not found yields -1, and the call does nothing.
         int index = IndexOf(value);
         if (index >= 0)
         {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDispPropsOpeningBase.External.AecDbDispPropsOpeningBaseRemoveCustomOpeningBlock(m_openingBaseProps.GetImpObj(), index));
         }
         GC.KeepAlive(this);
      }
   }

   void IList.Remove(object value)
   {
      Remove((CustomOpeningBlock)value);
   }

   [Category("Miscellaneous")]
   public int Count
   {
      get
      {
         unsafe
         {
            // Asked from the native owner on every read. It is never stored.
            int result = AecDbDispPropsOpeningBase.External.AecDbDispPropsOpeningBaseGetCustomOpeningBlockCount(m_openingBaseProps.GetImpObj());
            GC.KeepAlive(this);
            return result;
         }
      }
   }

   [Category("Miscellaneous")]
   public CustomOpeningBlock this[int index]
   {
      get
      {
         unsafe
         {
            // Indices outside 0 to Count - 1 throw before the native list is touched.
            int count = Count;
            if (index < 0 || index >= count)
            {
               throw new ArgumentOutOfRangeException("index");
            }
            AecCustomOpeningBlock* valuePtr = AecDbDispPropsOpeningBase.External.AecDbDispPropsOpeningBaseGetCustomOpeningBlock(m_openingBaseProps.GetImpObj(), index);
            // The native lookup may return no block. That case returns null instead of a wrapper.
            if (valuePtr == null)
            {
               GC.KeepAlive(this);
               return null;
            }
            IntPtr valueIntPtr = new IntPtr(valuePtr);
            // The wrapper is created with autoDelete false because the native owner keeps
            // ownership of the block.
            CustomOpeningBlock result = (CustomOpeningBlock)Autodesk.AutoCAD.Runtime.RXObject.Create(valueIntPtr, false);
            GC.KeepAlive(this);
            return result;
         }
      }
   }

   public void RemoveAt(int index)
   {
      unsafe
      {
         if (index < 0 || index >= Count)
         {
            throw new ArgumentOutOfRangeException("index");
         }

         Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDispPropsOpeningBase.External.AecDbDispPropsOpeningBaseRemoveCustomOpeningBlock(m_openingBaseProps.GetImpObj(), index));
         GC.KeepAlive(this);
      }
   }

   public void Clear()
   {
      unsafe
      {
         // Count is read once. Index 0 is then removed that many times. For example, with 3 blocks
         // the first item is removed three times, which leaves the list empty.
         for (int i = Count; (i > 0); i--)
         {
            Autodesk.AutoCAD.Runtime.Interop.Check((int)AecDbDispPropsOpeningBase.External.AecDbDispPropsOpeningBaseRemoveCustomOpeningBlock(m_openingBaseProps.GetImpObj(), 0));
         }
         GC.KeepAlive(this);
      }
   }

   #endregion

   #region IEnumerable Members

   public IEnumerator GetEnumerator()
   {
      // Each call returns a new enumerator that starts before the first item.
      return new CustomOpeningBlockCollectionEnumerator(this);
   }

   #endregion
   }
}

/// <summary>
/// Forward-only enumerator over a CustomOpeningBlockCollection. It holds only the collection and a
/// position, with no snapshot or version check.
/// </summary>
internal class CustomOpeningBlockCollectionEnumerator : System.Collections.IEnumerator
{
   #region IEnumerator Members

	object System.Collections.IEnumerator.Current
	{
		get
		{
			return this.Current;
		}
	}

	public CustomOpeningBlockCollectionEnumerator(Autodesk.Aec.Arch.DatabaseServices.CustomOpeningBlockCollection col)
	{
		this.m_col = col;
		// Position -1 means before the first item. MoveNext must be called before Current is
		// valid.
		this.m_i = -1;
	}

	[System.ComponentModel.Category("Miscellaneous")]
	public Autodesk.Aec.Arch.DatabaseServices.CustomOpeningBlock Current
	{
		get
		{
			// Current is valid only while the position is inside the collection's present Count.
			// Otherwise it throws InvalidOperationException.
			if ((this.m_i >= 0) && (this.m_i < this.m_col.Count))
			{
				Autodesk.Aec.Arch.DatabaseServices.CustomOpeningBlock result = this.m_col[this.m_i];
				System.GC.KeepAlive(this);
				return result;
			}
			throw new System.InvalidOperationException();
		}
	}

	public virtual bool MoveNext()
	{
		this.m_i++;
		// Increments first and then compares with the live Count. An empty collection returns
		// false on the first call.
		bool result = (this.m_i < this.m_col.Count);
		System.GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		this.m_i = -1;
	}

   #endregion
   private Autodesk.Aec.Arch.DatabaseServices.CustomOpeningBlockCollection m_col;
   private int m_i;
}
