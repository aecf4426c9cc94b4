/*
 * Enumerates a WallPlanSectionProfileCollection by position from -1 up to Count, reading each
 * profile pair through the collection's indexer. Count is fetched natively on each step, so the
 * walk sees profiles added while it runs.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Arch.DatabaseServices;
using System.Collections;
using System.ComponentModel;

#region Namespace unnamed class
internal class WallPlanSectionProfileCollectionEnumerator : IEnumerator
{
    public WallPlanSectionProfileCollectionEnumerator(WallPlanSectionProfileCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public WallPlanSectionProfile Current
    {
        get
        {
            // Current is valid only after a MoveNext that returned true; otherwise it throws
            // InvalidOperationException.
            if (m_i >= 0 && m_i < m_col.Count)
            {
                WallPlanSectionProfile current = m_col[m_i];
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
        // Once m_i reaches Count this returns false, and later calls keep increasing m_i and
        // returning false.
        bool result = m_i < m_col.Count;
        GC.KeepAlive(this);
        return result;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }

    private WallPlanSectionProfileCollection m_col;

    private int m_i;
}
#endregion
