/*
 * Wraps the native wall style dictionary and a wall style component position, and adds an
 * index-based enumerator over WallStyleComponentCollection. Component offsets and widths are read
 * through native getters that take a caller-supplied instance value, and fixed values are written
 * through setters whose result goes to Interop.Check. Every call fetches the typed pointer from
 * GetImpObj and ends with GC.KeepAlive, so the wrapper outlives the raw pointer use.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using Autodesk.Aec;
using Autodesk.Aec.Geometry;

using Autodesk.Aec.DatabaseServices;

using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
[Wrapper("AecDictWallStyle")]
public sealed partial class DictionaryWallStyle : Autodesk.Aec.DatabaseServices.Dictionary
{
	#region Constructor, Destructor, other internal

	internal unsafe AecDictWallStyle * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecDictWallStyle *)ptr;
	}

	internal DictionaryWallStyle(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	#endregion
}

[Wrapper("AecWallStyleCompPos")]
public partial class WallStyleComponentPosition : Autodesk.Aec.DatabaseServices.ImpObject
{
	#region Constructor, Destructor, other internal

	/// <summary>
	/// Casts the base handle to the native component-position type with no null check.
	/// </summary>
	internal unsafe AecWallStyleCompPos * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecWallStyleCompPos *)ptr;
	}

	protected internal WallStyleComponentPosition(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	#endregion

	/// <summary>
	/// instanceValue goes to the native getter unchanged, and the result is returned as it comes
	/// back; GetWidth follows the same pattern.
	/// </summary>
	public unsafe double GetEdgeOffset(
		double instanceValue)
	{
		double returnValue = WallStyleCompPos_getEdgeOffset(GetImpObj(), instanceValue);
		GC.KeepAlive(this);
		return returnValue;
	}
	
	/// <summary>
	/// Writes a fixed offset through the native setter; its result is checked by Interop.Check
	/// rather than returned. SetFixedWidth does the same for the width.
	/// </summary>
	public unsafe void SetFixedEdgeOffset(
		double fixedOffset)
	{
		Interop.Check(WallStyleCompPos_setFixedEdgeOffset(GetImpObj(), fixedOffset));
		GC.KeepAlive(this);
	}
	
	public unsafe double GetWidth(
		double instanceValue)
	{
		double returnValue = WallStyleCompPos_getWidth(GetImpObj(), instanceValue);
		GC.KeepAlive(this);
		return returnValue;
	}
	
	public unsafe void SetFixedWidth(
		double fixedWidth)
	{
		Interop.Check(WallStyleCompPos_setFixedWidth(GetImpObj(), fixedWidth));
		GC.KeepAlive(this);
	}

	/// <summary>
	/// The height comes before the wall here, while WallModifier.ExistsAtElevation takes the wall
	/// first; a null wall throws NullReferenceException before the native call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool ExistsAtHeight(
		double height,
		Wall wall)
	{
		bool returnValue = WallStyleCompPos_ExistsAtHeight(GetImpObj(), height, wall.GetImpObj());
		GC.KeepAlive(this);
		return returnValue;
	}

	[Category("General")]
	public unsafe bool DependsOnWallInstanceWidth
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallStyleCompPos_DependingOnWallInstance_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}
}
}

/// <summary>
/// Same position-based enumeration as the modifier enumerator: m_i starts at -1, and Count is
/// re-read on every step.
/// </summary>
internal class WallStyleComponentCollectionEnumerator : System.Collections.IEnumerator
{
	private WallStyleComponentCollection m_col;
	private int m_i;

	object IEnumerator.Current
	{
		get {
			return Current;
		}
	}

	public WallStyleComponentCollectionEnumerator(WallStyleComponentCollection col)
	{
		m_col = col;
		m_i = -1;
	}

	[Category("Miscellaneous")]
	public WallStyleComponent Current
	{
		get {
			// Current is valid only between a successful MoveNext and the end; outside 0..Count-1
			// it throws InvalidOperationException.
			if ((0 <= m_i) && (m_i < m_col.Count))
			{
				WallStyleComponent returnValue = m_col[m_i];
				GC.KeepAlive(this);
				return returnValue;
			}
			throw new System.InvalidOperationException();
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		// With Count 0 the first call moves m_i to 0 and returns false, so an empty collection
		// yields nothing.
		++m_i;
		bool returnValue = m_i < m_col.Count;
		GC.KeepAlive(this);
		return returnValue;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}
}
