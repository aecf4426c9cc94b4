/*
 * Steps through a SlabStyleComponentCollection by index, reading each item from the collection
 * when Current is accessed. The position starts before the first item, and Reset returns it there.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;

internal class SlabStyleComponentCollectionEnumerator : IEnumerator
{
	private SlabStyleComponentCollection m_col;

	private int m_i;

	object IEnumerator.Current => Current;

	public SlabStyleComponentCollectionEnumerator(SlabStyleComponentCollection col)
	{
		m_col = col;
		// Starting at -1 means the first MoveNext moves to index 0.
		m_i = -1;
	}

	[global::System.ComponentModel.Category("Miscellaneous")]
	public virtual SlabStyleComponent Current
	{
		get
		{
			// Current re-reads the item from the collection on every access rather than caching
			// it.
			SlabStyleComponent result = m_col[m_i];
			GC.KeepAlive(this);
			return result;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		m_i++;
		// Count is read on every step, so the enumeration follows the collection's size at each
		// moment.
		bool result = m_i < m_col.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}
}
