/*
 * Enumerates a SlabLoopCollection by index in the same way: the constructor and Reset put the
 * position before the start, and each MoveNext steps it forward and checks it against Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;

internal class SlabLoopCollectionEnumerator : IEnumerator
{
    private Autodesk.Aec.Arch.Geometry.SlabLoopCollection m_col;
    private int m_i;
    object IEnumerator.Current {
        get {
                return Current;
        }
    }
    public SlabLoopCollectionEnumerator(Autodesk.Aec.Arch.Geometry.SlabLoopCollection col)
    {
            m_col = col;
            m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual Autodesk.Aec.Arch.Geometry.SlabLoop Current
    {
        get {
                {Autodesk.Aec.Arch.Geometry.SlabLoop returnValue;

                // GC.KeepAlive keeps this enumerator reachable until the indexer read has
                // finished.
                returnValue = m_col[m_i];GC.KeepAlive(this);
                return returnValue;}
            }
    }

    public virtual bool MoveNext()
    {
            bool returnValue;

            m_i++;
            returnValue = m_i < m_col.Count;GC.KeepAlive(this);
            return returnValue;
    }

    public virtual void Reset()
    {
            // Setting -1 again means the next MoveNext starts over at index 0.
            m_i = -1;
    }
}
