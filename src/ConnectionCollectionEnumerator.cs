/*
 * Walks a ConnectionCollection by position, reading each Connection through the collection's
 * indexer. Count is read again on every step, so items added or removed during the walk change how
 * far it goes.
 */
using Autodesk.Aec.Arch.DatabaseServices.WallSystem;
using System;
using System.Collections;
using System.ComponentModel;

internal class ConnectionCollectionEnumerator : IEnumerator
{
    public ConnectionCollectionEnumerator(ConnectionCollection col)
    {
        m_col = col;
        m_i = -1;
    }

    [Category("Miscellaneous")]
    public Connection Current
    {
        get
        {
            // Before the first MoveNext, m_i is -1, and after the last item it equals Count, so
            // this throws in both states.
            if (m_i >= 0 && m_i < m_col.Count)
            {
                Connection current = m_col[m_i];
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
        m_i = -1;
    }

    private ConnectionCollection m_col;

    private int m_i;
}
