/*
 * Walks a SlabEdgeCollection by position for non-generic enumeration: MoveNext advances a shared
 * index and Current reads the collection there, so Current should be read only after MoveNext
 * returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;

internal class SlabEdgeCollectionEnumerator : IEnumerator
{
    private Autodesk.Aec.Arch.Geometry.SlabEdgeCollection m_col;
    /// <summary>
    /// Starts at -1, before the first element, so the first MoveNext moves to index 0.
    /// </summary>
    private int m_i;
    object IEnumerator.Current {
        get {
                return Current;
        }
    }
    public SlabEdgeCollectionEnumerator(Autodesk.Aec.Arch.Geometry.SlabEdgeCollection col)
    {
            m_col = col;
            m_i = -1;
    }

    [Category("Miscellaneous")]
    public virtual Autodesk.Aec.Arch.Geometry.SlabEdge Current
    {
        get {
                {Autodesk.Aec.Arch.Geometry.SlabEdge returnValue;

                returnValue = m_col[m_i];GC.KeepAlive(this);
                return returnValue;}
            }
    }

    public virtual bool MoveNext()
    {
            bool returnValue;

            m_i++;
            // With Count 3, the calls return true for indices 0, 1 and 2, then false at 3.
            returnValue = m_i < m_col.Count;GC.KeepAlive(this);
            return returnValue;
    }

    public virtual void Reset()
    {
            m_i = -1;
    }
}
