/*
 * Steps through a WallCutLineAnchorCollection by index, starting before the first element. It
 * reads Count and the element from the collection on each call, so no snapshot is taken.
 */
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

internal class WallCutLineAnchorCollectionEnumerator : IEnumerator
{
  private WallCutLineAnchorCollection m_col;
  private int m_i;

  object IEnumerator.Current => (object) this.Current;

  public WallCutLineAnchorCollectionEnumerator(WallCutLineAnchorCollection col)
  {
    this.m_col = col;
    this.m_i = -1;
  }

  [Category("Miscellaneous")]
  public WallCutLineAnchor Current
  {
    get
    {
      if (this.m_i > -1)
      {
        int i = this.m_i;
        // The position is checked against the live Count, so if anchors are removed during
        // enumeration, Current throws InvalidOperationException rather than an index error.
        if (i < this.m_col.Count)
        {
          WallCutLineAnchor current = this.m_col[i];
          GC.KeepAlive(this);
          return current;
        }
      }
      throw new InvalidOperationException();
    }
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool MoveNext()
  {
    // The index keeps growing past the end, so Current stays invalid until Reset puts it back to
    // -1.
    ++this.m_i;
    bool result = this.m_i < this.m_col.Count;
    GC.KeepAlive(this);
    return result;
  }

  public virtual void Reset() => this.m_i = -1;
}
