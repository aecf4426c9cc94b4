/*
 * Steps through a StandardSizeOpeningCollection by position, reading each item through the
 * collection's IList indexer. The position starts before the first item, MoveNext advances it, and
 * Current checks it against the live Count each time. A call to Current before the first MoveNext,
 * or after the end, throws InvalidOperationException.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using Autodesk.Aec.Arch.DatabaseServices;
internal class StandardSizeOpeningCollectionEnumerator : IEnumerator
{
  private StandardSizeOpeningCollection m_col;
  private int m_i;

  object IEnumerator.Current
  {
    get
    {
      return this.Current;
    }
  }

  public StandardSizeOpeningCollectionEnumerator(StandardSizeOpeningCollection col)
  {
    this.m_col = col;
    // -1 means before the first item, so the first MoveNext moves to index 0.
    this.m_i = -1;
  }

  [Category("Miscellaneous")]
  public StandardSizeOpening Current
  {
    get
    {
      if (this.m_i >= 0)
      {
        int index = this.m_i;
        // Count is read again here, so if items were removed after MoveNext, Current throws
        // instead of reading past the end.
        if (index < this.m_col.Count)
        {
          StandardSizeOpening standardSizeOpening = ((IList) this.m_col)[index] as StandardSizeOpening;
          GC.KeepAlive(this);
          return standardSizeOpening;
        }
      }
      throw new InvalidOperationException();
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool MoveNext()
  {
    this.m_i = this.m_i + 1;
    // Returns false once the index reaches Count: with 2 items, the third call moves to 2 and
    // returns false.
    bool result = this.m_i < this.m_col.Count;
    GC.KeepAlive(this);
    return result;
  }

  public virtual void Reset()
  {
    this.m_i = -1;
  }
}
