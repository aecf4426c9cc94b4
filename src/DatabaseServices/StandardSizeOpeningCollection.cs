/*
 * Gives an IList view of the openings held in a native StandardSizeOpeningList. Nothing is cached.
 * Count and each item are read from the native list on every access, and each read wraps the item
 * in a new non-owning StandardSizeOpening. Add and Insert hand the native object over to the list
 * by turning off the added wrapper's autoDelete. Contains, IndexOf, Remove, Clear and the indexed
 * setter always throw InvalidOperationException. Enumeration goes through
 * StandardSizeOpeningCollectionEnumerator, which reads items through this indexer.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
namespace Autodesk.Aec.Arch.DatabaseServices
{
  public sealed class StandardSizeOpeningCollection : IList
  {
    /// <summary>
    /// Only the list wrapper is kept. Every member asks its native object again, so changes made
    /// elsewhere show up straight away.
    /// </summary>
    private StandardSizeOpeningList m_pList;

    internal unsafe StandardSizeOpeningCollection(StandardSizeOpeningList pList)
    {
      this.m_pList = pList;
    }

    public void CopyTo(StandardSizeOpening[] array, int index)
    {
      ((ICollection) this).CopyTo(array, index);
    }

    void ICollection.CopyTo(Array array, int index)
    {
      if (null == array)
        throw new ArgumentNullException(nameof (array));
      if (array.Rank != 1)
        throw new ArgumentException(null, nameof (array));
      if (index < 0)
        throw new ArgumentOutOfRangeException(nameof (index));
      if (index >= array.Length)
        throw new ArgumentOutOfRangeException(nameof (index));
      // The whole collection must fit after index: with Count 3, index 2 and an array of length 4,
      // 3 + 2 = 5 > 4 throws ArgumentException.
      if (this.Count + index > array.Length)
        throw new ArgumentException();
      int i = 0;
      if (0 < this.Count)
      {
        do
        {
          // Item i goes to array slot i + index. Each read goes through the indexer, so every slot
          // holds a new wrapper.
          array.SetValue(this[i], i + index);
          ++i;
        }
        while (i < this.Count);
      }
      GC.KeepAlive(this);
    }

    object ICollection.SyncRoot
    {
      get
      {
        // Returns null, so there is no object here for callers to lock on.
        return null;
      }
    }

    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    bool IList.IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    bool IList.IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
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
      set
      {
        // The cast runs first, so a value of another type throws InvalidCastException before the
        // InvalidOperationException.
        _ = (StandardSizeOpening) value;
        throw new InvalidOperationException();
      }
    }

    public unsafe int Add(StandardSizeOpening value)
    {
      AecDbStdSizeOpeningList* pList = this.m_pList.GetImpObj();
      AecStdSizeOpening* impObj = value.GetImpObj();
      Interop.Check(Module1.hrr(pList, impObj));
      // Runs only after Interop.Check returns. From then on the native list owns the object, so
      // the wrapper passed in must not delete it.
      Interop.SetAutoDelete(value, false);
      GC.KeepAlive(this);
      // Reports the last index after the add: with 2 items before the call, Count is 3 and the
      // method returns 2.
      return this.Count - 1;
    }

    int IList.Add(object value)
    {
      return this.Add((StandardSizeOpening) value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(StandardSizeOpening value)
    {
      throw new InvalidOperationException();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    bool IList.Contains(object value)
    {
      _ = (StandardSizeOpening) value;
      throw new InvalidOperationException();
    }

    public int IndexOf(StandardSizeOpening value)
    {
      throw new InvalidOperationException();
    }

    int IList.IndexOf(object value)
    {
      _ = (StandardSizeOpening) value;
      throw new InvalidOperationException();
    }

    public unsafe void Insert(int index, StandardSizeOpening value)
    {
      int count = this.Count;
      // index may equal Count, which places the item after the last one: with Count 3, positions 0
      // to 3 are accepted.
      if (index < 0 || index > count)
        throw new ArgumentOutOfRangeException(nameof (index));
      AecDbStdSizeOpeningList* pList = this.m_pList.GetImpObj();
      AecStdSizeOpening* impObj = value.GetImpObj();
      Interop.Check(Module1.hrq(pList, index, impObj));
      Interop.SetAutoDelete(value, false);
      GC.KeepAlive(this);
    }

    void IList.Insert(int index, object value)
    {
      this.Insert(index, (StandardSizeOpening) value);
    }

    public void Remove(StandardSizeOpening value)
    {
      throw new InvalidOperationException();
    }

    void IList.Remove(object value)
    {
      _ = (StandardSizeOpening) value;
      throw new InvalidOperationException();
    }

    public IEnumerator GetEnumerator()
    {
      return new StandardSizeOpeningCollectionEnumerator(this);
    }

    [Category("Miscellaneous")]
    public unsafe int Count
    {
      get
      {
        int count = Module1.hrt(this.m_pList.GetImpObj());
        GC.KeepAlive(this);
        return count;
      }
    }

    [Category("Miscellaneous")]
    public unsafe StandardSizeOpening this[int index]
    {
      get
      {
        int count = this.Count;
        // Valid indexes run from 0 to Count - 1, checked against a fresh native count on each
        // call.
        if (index < 0 || index >= count)
          throw new ArgumentOutOfRangeException(nameof (index));
        AecStdSizeOpening* stdSizeOpeningPtr = Module1.hrs(this.m_pList.GetImpObj(), index);
        if (stdSizeOpeningPtr != null)
        {
          IntPtr pointer = new IntPtr((void*) stdSizeOpeningPtr);
          // autoDelete false leaves ownership with the native list. Repeated reads of one index
          // give different wrapper objects for the same native item.
          StandardSizeOpening standardSizeOpening = (StandardSizeOpening) RXObject.Create(pointer, false);
          GC.KeepAlive(this);
          return standardSizeOpening;
        }
        GC.KeepAlive(this);
        // A null native pointer at a valid index gives null instead of throwing.
        return null;
      }
      set
      {
        throw new InvalidOperationException();
      }
    }

    public unsafe void RemoveAt(int index)
    {
      int count = this.Count;
      if (index < 0 || index >= count)
        throw new ArgumentOutOfRangeException(nameof (index));
      // Removes the entry at index from the native list after the bounds check.
      Module1.hrp(this.m_pList.GetImpObj(), index);
      GC.KeepAlive(this);
    }

    public void Clear()
    {
      throw new InvalidOperationException();
    }
  }
}
