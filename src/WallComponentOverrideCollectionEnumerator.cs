/*
 * Walks a wall component override collection by index for non-generic foreach. It keeps the
 * collection and a cursor that starts before the first item; MoveNext advances the cursor and
 * compares it with Count, Current fetches the item at the cursor through the indexer, and Reset
 * returns to the start.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Arch.DatabaseServices;
using Autodesk.Aec.Geometry;
using Autodesk.Aec.Modeler;

internal class WallComponentOverrideCollectionEnumerator : System.Collections.IEnumerator
{
	public WallComponentOverrideCollectionEnumerator(Autodesk.Aec.Arch.DatabaseServices.WallComponentOverrideCollection col) : base()
	{
		this.m_col = col;
		// -1 places the cursor before the first item, so MoveNext must run before Current is read.
		this.m_i = -1;
	}

	[Category("Miscellaneous")]
	public Autodesk.Aec.Arch.DatabaseServices.WallComponentOverride Current
	{
		get
		{
			if (this.m_i >= 0)
			{
				int i = this.m_i;
				if (i < this.m_col.Count)
				{
					Autodesk.Aec.Arch.DatabaseServices.WallComponentOverride item = this.m_col[i];
					System.GC.KeepAlive(this);
					return item;
				}
			}
			throw new System.InvalidOperationException();
		}
	}

	object System.Collections.IEnumerator.Current
	{
		get
		{
			return this.Current;
		}
	}

	public virtual bool MoveNext()
	{
		this.m_i++;
		bool result = this.m_i < this.m_col.Count;
		System.GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		this.m_i = -1;
	}

	private Autodesk.Aec.Arch.DatabaseServices.WallComponentOverrideCollection m_col;

	private int m_i;
}
