/*
 * Enumerates a RoofSegmentCollection by index, starting before the first element. Count and the
 * indexer are read afresh on each step, so changes to the collection during enumeration affect
 * what is seen.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.Arch.Geometry;

internal class RoofSegmentCollectionEnumerator : IEnumerator
{
    private RoofSegmentCollection m_col;

    private int m_i;

    object IEnumerator.Current => Current;

    [Category("Miscellaneous")]
    public RoofSegment Current
    {
        get
        {
            RoofSegment result = m_col[m_i];
            GC.KeepAlive(this);
            return result;
        }
    }

    public RoofSegmentCollectionEnumerator(RoofSegmentCollection col)
    {
        m_col = col;
        // Starting at -1 makes the first MoveNext land on index 0; for a collection of two,
        // MoveNext returns true, true, then false.
        m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
        m_i++;
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
