/*
 * Presents a wall's component overrides as a non-generic IList whose contents live only in the
 * wall's native object. Nothing is cached: Count, indexing, adding and removal each go through the
 * stored Wall to native calls. Add, RemoveAt, Clear, indexed reads, copying and enumeration work.
 * Lookup, insertion, removal by item and assignment throw InvalidOperationException.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
  public sealed class WallComponentOverrideCollection : IList
  {
    /// <summary>
    /// The wall whose native object holds the overrides; every member reads its pointer afresh.
    /// </summary>
    private Wall m_wall;

    internal WallComponentOverrideCollection(Wall wall)
    {
      this.m_wall = wall;
    }

    public void CopyTo(WallComponentOverride[] array, int start)
    {
      ((ICollection) this).CopyTo((Array) array, start);
    }

    void ICollection.CopyTo(Array array, int index)
    {
      if (array == null)
        throw new ArgumentNullException(nameof (array));
      if (index < 0)
        throw new ArgumentOutOfRangeException("start");
      // index must land inside the array even when the collection is empty. With an array of
      // length 5 and Count 3, index 2 fills slots 2 to 4, and index 3 throws.
      if (array.Rank != 1 || index >= array.Length || this.Count + index > array.Length)
        throw new ArgumentException();
      // Count and this[i] are native calls made again on each pass, and each element is a fresh
      // wrapper that does not own its native object.
      for (int i = 0; i < this.Count; ++i)
        ((IList) array)[i + index] = (object) this[i];
      GC.KeepAlive(this);
    }

    object ICollection.SyncRoot => (object) null;

    bool ICollection.IsSynchronized => false;

    bool IList.IsFixedSize => false;

    bool IList.IsReadOnly => false;

    public unsafe int Add(WallComponentOverride item)
    {
      global::AecDbWall* impObj1 = this.m_wall.GetImpObj();
      global::AecWallCompOverride* impObj2 = item.GetImpObj();
      Interop.Check((int) global::Module1.gsr(impObj1, impObj2));
      // Once the wall has accepted the override, its wrapper stops auto-deleting, so disposing or
      // collecting it cannot free an object the wall now holds.
      Interop.SetAutoDelete((DisposableWrapper) item, false);
      GC.KeepAlive(this);
      // The new item is taken to be the last one: with two overrides before the call, Count
      // becomes 3 and Add returns 2.
      return this.Count - 1;
    }

    int IList.Add(object value) => this.Add((WallComponentOverride) value);

    public bool Contains(WallComponentOverride item)
    {
      throw new InvalidOperationException();
    }

    bool IList.Contains(object value)
    {
      // The cast runs first, so a value of the wrong type raises InvalidCastException instead of
      // InvalidOperationException.
      _ = (WallComponentOverride) value;
      throw new InvalidOperationException();
    }

    public int IndexOf(WallComponentOverride item) => throw new InvalidOperationException();

    int IList.IndexOf(object value)
    {
      _ = (WallComponentOverride) value;
      throw new InvalidOperationException();
    }

    public void Insert(int index, WallComponentOverride item)
    {
      throw new InvalidOperationException();
    }

    void IList.Insert(int index, object value)
    {
      _ = (WallComponentOverride) value;
      throw new InvalidOperationException();
    }

    public void Remove(WallComponentOverride item) => throw new InvalidOperationException();

    void IList.Remove(object value)
    {
      _ = (WallComponentOverride) value;
      throw new InvalidOperationException();
    }

    public IEnumerator GetEnumerator()
    {
      return (IEnumerator) new WallComponentOverrideCollectionEnumerator(this);
    }

    object IList.this[int index]
    {
      get => (object) this[index];
      set
      {
        _ = (WallComponentOverride) value;
        throw new InvalidOperationException();
      }
    }

    [Category("Miscellaneous")]
    public unsafe int Count
    {
      get
      {
        global::AecDbWall* impObj = this.m_wall.GetImpObj();
        int count = global::Module1.gst(impObj);
        GC.KeepAlive(this);
        return count;
      }
    }

    [Category("Miscellaneous")]
    public unsafe WallComponentOverride this[int index]
    {
      get
      {
        // The index is checked against the live native count before the native lookup, so a bad
        // index gives ArgumentOutOfRangeException.
        int count = this.Count;
        if (index < 0 || index >= count)
          throw new ArgumentOutOfRangeException(nameof (index));
        global::AecDbWall* impObj = this.m_wall.GetImpObj();
        global::AecWallCompOverride* wallCompOverridePtr = global::Module1.gss(impObj, index);
        IntPtr i = new IntPtr((void*) wallCompOverridePtr);
        WallComponentOverride componentOverride = (WallComponentOverride) RXObject.Create(i, false);
        GC.KeepAlive(this);
        return componentOverride;
      }
      set => throw new InvalidOperationException();
    }

    public unsafe void RemoveAt(int index)
    {
      int count = this.Count;
      if (index < 0 || index >= count)
        throw new ArgumentOutOfRangeException(nameof (index));
      global::AecDbWall* impObj = this.m_wall.GetImpObj();
      global::Module1.gsq(impObj, index);
      GC.KeepAlive(this);
    }

    public unsafe void Clear()
    {
      // Removes from the last index down, so the indexes still to be removed stay valid; with
      // Count 3 it removes 2, then 1, then 0.
      for (int index = this.Count - 1; index > -1; --index)
      {
        global::AecDbWall* impObj = this.m_wall.GetImpObj();
        global::Module1.gsq(impObj, index);
      }
      GC.KeepAlive(this);
    }
  }
}
