/*
 * Enumerates a SectionComponentCollection by index, fetching each SectionComponent through the
 * collection's indexer. Count is re-read on every MoveNext and every Current.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Arch.DatabaseServices.WallSystem;
using System.Collections;
using System.ComponentModel;

#region Unnamed class
internal class SectionComponentCollectionEnumerator : IEnumerator
{
    public SectionComponentCollectionEnumerator(SectionComponentCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public SectionComponent Current
    {
        get
        {
            // With Count 2, MoveNext returns true at index 0 and 1 and false at 2. After that
            // Current throws, as it does before the first MoveNext.
            if (m_i >= 0 && m_i < m_col.Count)
            {
                SectionComponent current = this.m_col[this.m_i];
                GC.KeepAlive(this);
                return current;
            }
            throw new InvalidOperationException();
        }
    }

    object IEnumerator.Current
    {
        get { return this.Current; }
    }

    public virtual bool MoveNext()
    {
        m_i++;
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        // Returns to before the first item, so the next MoveNext starts at index 0.
        m_i = -1;
    }

    private SectionComponentCollection m_col;

    private int m_i;
}
#endregion
