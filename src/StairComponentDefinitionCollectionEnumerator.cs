/*
 * Steps through a StairComponentDefinitionCollection by index, re-reading its Count on each
 * MoveNext and fetching Current through the indexer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using Autodesk.Aec.Arch.DatabaseServices;

internal class StairComponentDefinitionCollectionEnumerator : IEnumerator
{
	private StairComponentDefinitionCollection m_col;

	private int m_i;

	object IEnumerator.Current => Current;

	[Category("Miscellaneous")]
	public virtual StairComponentDefinition Current
	{
		get
		{
			// Reads at the current index, so calling this before the first MoveNext or after Reset
			// asks the collection for index -1.
			StairComponentDefinition result = m_col[m_i];
			GC.KeepAlive(this);
			return result;
		}
	}

	public StairComponentDefinitionCollectionEnumerator(StairComponentDefinitionCollection col)
	{
		m_col = col;
		m_i = -1;
	}

	[return: MarshalAs(UnmanagedType.I1)]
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
