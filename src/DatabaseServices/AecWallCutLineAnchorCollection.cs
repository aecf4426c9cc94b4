/*
 * Presents the anchors of a wall cut line as a non-generic IList backed by the cut line's native
 * object, with no cached state. Each member fetches the cut line's native pointer and calls
 * through it, and elements come back as fresh wrappers that do not own the native anchors. Unlike
 * the wall component override list, positional Insert works here. Lookup, removal by item and
 * assignment still throw InvalidOperationException.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  public sealed class WallCutLineAnchorCollection : IList
  {
    /// <summary>
    /// The cut line whose native object holds the anchors; all counts and indexes refer to it.
    /// </summary>
    private WallCutLine m_pCutLine;

    internal WallCutLineAnchorCollection(WallCutLine pCutLine) => this.m_pCutLine = pCutLine;

    public void CopyTo(WallCutLineAnchor[] array, int start)
    {
      ((ICollection) this).CopyTo((Array) array, start);
    }

    void ICollection.CopyTo(Array array, int index)
    {
      if (array == null)
        throw new ArgumentNullException(nameof (array));
      if (index < 0)
        throw new ArgumentOutOfRangeException("start");
      // index must fall inside the array even when there are no anchors; an array of length 4 with
      // Count 4 accepts only index 0.
      if (array.Rank != 1 || index >= array.Length || this.Count + index > array.Length)
        throw new ArgumentException();
      for (int i = 0; i < this.Count; ++i)
        ((IList) array)[i + index] = (object) this[i];
      GC.KeepAlive(this);
    }

    object ICollection.SyncRoot => (object) null;

    bool ICollection.IsSynchronized => false;

    bool IList.IsFixedSize => false;

    bool IList.IsReadOnly => false;

    object IList.this[int index]
    {
      get => (object) this[index];
      set
      {
        _ = (WallCutLineAnchor) value;
        throw new InvalidOperationException();
      }
    }

    public unsafe int Add(WallCutLineAnchor item)
    {
      global::AecWallCutLine* impObj1 = this.m_pCutLine.GetImpObj();
      global::AecWallCutLineAnchor* impObj2 = item.GetImpObj();
      Interop.Check((int) global::Module1.gpv(impObj1, impObj2));
      // Once the cut line has taken the anchor, the wrapper is told not to auto-delete, so it
      // cannot free a native object the cut line now holds.
      Interop.SetAutoDelete((DisposableWrapper) item, false);
      GC.KeepAlive(this);
      // The new anchor is taken to be in the last slot: three anchors before the call give Count 4
      // after it and a result of 3.
      return this.Count - 1;
    }

    int IList.Add(object value) => this.Add((WallCutLineAnchor) value);

    public bool Contains(WallCutLineAnchor item)
    {
      throw new InvalidOperationException();
    }

    bool IList.Contains(object value)
    {
      _ = (WallCutLineAnchor) value;
      throw new InvalidOperationException();
    }

    public int IndexOf(WallCutLineAnchor item) => throw new InvalidOperationException();

    int IList.IndexOf(object value)
    {
      _ = (WallCutLineAnchor) value;
      throw new InvalidOperationException();
    }

    public unsafe void Insert(int index, WallCutLineAnchor item)
    {
      global::AecWallCutLine* impObj1 = this.m_pCutLine.GetImpObj();
      global::AecWallCutLineAnchor* impObj2 = item.GetImpObj();
      // index is not range-checked here; the native call receives it as given.
      Interop.Check((int) global::Module1.gpu(impObj1, index, impObj2));
      // Ownership moves to the cut line exactly as in Add.
      Interop.SetAutoDelete((DisposableWrapper) item, false);
      GC.KeepAlive(this);
    }

    void IList.Insert(int index, object value) => this.Insert(index, (WallCutLineAnchor) value);

    public void Remove(WallCutLineAnchor item) => throw new InvalidOperationException();

    void IList.Remove(object value)
    {
      _ = (WallCutLineAnchor) value;
      throw new InvalidOperationException();
    }

    public IEnumerator GetEnumerator()
    {
      return (IEnumerator) new WallCutLineAnchorCollectionEnumerator(this);
    }

    [Category("Miscellaneous")]
    public unsafe int Count
    {
      get
      {
        global::AecWallCutLine* impObj = this.m_pCutLine.GetImpObj();
        int count = global::Module1.gph(impObj);
        GC.KeepAlive(this);
        return count;
      }
    }

    [Category("Miscellaneous")]
    public unsafe WallCutLineAnchor this[int index]
    {
      get
      {
        int count = this.Count;
        if (index < 0 || index >= count)
          throw new ArgumentOutOfRangeException(nameof (index));
        global::AecWallCutLine* impObj = this.m_pCutLine.GetImpObj();
        global::AecWallCutLineAnchor* cutLineAnchorPtr = global::Module1.gpw(impObj, index);
        // When the native lookup returns a null pointer for an in-range index, the indexer returns
        // null, and CopyTo and the enumerator pass that null on.
        if (cutLineAnchorPtr != null)
        {
          IntPtr i = new IntPtr((void*) cutLineAnchorPtr);
          WallCutLineAnchor cutLineAnchor = (WallCutLineAnchor) RXObject.Create(i, false);
          GC.KeepAlive(this);
          return cutLineAnchor;
        }
        GC.KeepAlive(this);
        return (WallCutLineAnchor) null;
      }
      set => throw new InvalidOperationException();
    }

    public unsafe void RemoveAt(int index)
    {
      int count = this.Count;
      if (index < 0 || index >= count)
        throw new ArgumentOutOfRangeException(nameof (index));
      global::AecWallCutLine* impObj = this.m_pCutLine.GetImpObj();
      global::Module1.gpt(impObj, index);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      // Removes from the highest index down, so each removal leaves the lower indexes in place.
      // Count is read once, so four anchors are removed at 3, 2, 1, then 0.
      for (int index = this.Count - 1; index > -1; --index)
      {
        global::AecWallCutLine* impObj = this.m_pCutLine.GetImpObj();
        global::Module1.gpt(impObj, index);
      }
      GC.KeepAlive(this);
    }
  }
}
