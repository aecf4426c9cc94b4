/*
 * Steps through a MuntinsBlockCollection by index, reading Count and items live from the
 * collection on each call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.Arch.DatabaseServices;

internal class MuntinsBlockCollectionEnumerator : IEnumerator
{
	private MuntinsBlockCollection m_col;

	private int m_i;

	object IEnumerator.Current => Current;

	public MuntinsBlockCollectionEnumerator(MuntinsBlockCollection col)
	{
		m_col = col;
		// -1 places the enumerator before the first item, so MoveNext must be called before
		// Current.
		m_i = -1;
	}

	[Category("Miscellaneous")]
	public MuntinsBlock Current
	{
		get
		{
			if (m_i >= 0)
			{
				int index = m_i;
				// Count is read again here, so if blocks were removed after MoveNext, Current
				// throws instead of reading out of range.
				if (index < m_col.Count)
				{
					MuntinsBlock result = m_col[index];
					GC.KeepAlive(this);
					return result;
				}
			}
			throw new InvalidOperationException();
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		// The index keeps increasing past the end, so Current stays invalid until Reset.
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
