/*
 * Walks a StairBodyModifierCollection by index for non-generic enumeration. The cursor starts at
 * -1, MoveNext advances it and reports whether it is still below Count, and Current indexes the
 * collection at the cursor.
 */
using System;
using System.ComponentModel;

internal class StairBodyModifierCollectionEnumerator : System.Collections.IEnumerator
{
    Autodesk.Aec.Arch.DatabaseServices.StairBodyModifierCollection m_col = null;
    int m_i = -1;

    object System.Collections.IEnumerator.Current
    {
        get { return(Current); }
    }

    public StairBodyModifierCollectionEnumerator(Autodesk.Aec.Arch.DatabaseServices.StairBodyModifierCollection col)
    {
       m_col = col;
       m_i = -1;
    }


    [Category("Miscellaneous")] 
    public virtual Autodesk.Aec.DatabaseServices.EntityBodyModifier Current
    {
        get
        {
            Autodesk.Aec.DatabaseServices.EntityBodyModifier ret = m_col[m_i];
            GC.KeepAlive(this);
            return(ret);
        }
    }

    public virtual bool MoveNext()
    {
        m_i++;
        // Count is read again on every step, so items added or removed during the walk change
        // where it stops.
        bool ret = m_i < m_col.Count;
        GC.KeepAlive(this);
        return ret;
    }

    public virtual void Reset()
    {
        m_i = -1;
    }
}
