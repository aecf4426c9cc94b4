/*
 * Wraps a native wall modifier so its dimensions, placement, mirroring and face settings can be
 * read and written as .NET properties, and adds an index-based enumerator over
 * WallModifierCollection. Each member gets the native pointer from GetImpObj, makes one native
 * call, and then calls GC.KeepAlive so the wrapper cannot be finalized while that raw pointer is
 * still in use. Native objects returned by pointer become managed wrappers through
 * RXObject.Create, and a null native result comes back as null. The enumerator holds only a
 * position and reads the collection's Count and indexer on every step.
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

[Wrapper("AecWallModifier")]
public partial class WallModifier : Autodesk.Aec.DatabaseServices.ImpObject
{
	#region Constructor, Destructor, other internal

	/// <summary>
	/// Casts the base handle to the native modifier type without checking it; each property below
	/// starts from this pointer.
	/// </summary>
	internal unsafe AecWallModifier * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecWallModifier *)ptr;
	}

	/// <summary>
	/// Protected internal, so derived wrapper classes can also build a modifier over an existing
	/// native pointer and pass their own autoDelete choice.
	/// </summary>
	protected internal WallModifier(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	#endregion

	[Category("General")]
	public unsafe short ComponentId
	{
		get {
			// The native value arrives as an int and is narrowed to short; the setter sends it as
			// ushort, so the bit pattern round-trips: setting -1 sends 65535, and reading 65535
			// back gives -1.
			int returnValue = AssignComponentId_get(GetImpObj());
			GC.KeepAlive(this);
			return (short)returnValue;
		}
		set {
			Interop.Check(AssignComponentId_set(GetImpObj(), (ushort)value));
			GC.KeepAlive(this);
		}
	}

	[Category("Dimensions"), UnitType(UnitType.Distance)]
	public unsafe double Width
	{
		get {
			double returnValue = WallModifier_ModifierWidth_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		set {
			Interop.Check(WallModifier_ModifierWidth_set(GetImpObj(), value));
			GC.KeepAlive(this);
		}
	}

	[Category("Dimensions"), UnitType(UnitType.Distance)]
	public unsafe double Depth
	{
		get {
			double returnValue = WallModifier_ModifierDepth_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		set {
			Interop.Check(WallModifier_ModifierDepth_set(GetImpObj(), value));
			GC.KeepAlive(this);
		}
	}

	[Category("Dimensions")]
	public unsafe bool ToEndOfWall
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallModifier_ToEndOfWall_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			WallModifier_ToEndOfWall_set(GetImpObj(), value);
			GC.KeepAlive(this);
		}
	}

	[Category("Dimensions")]
	public unsafe bool UseActualSize
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallModifier_ActualParam_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			WallModifier_ActualParam_set(GetImpObj(), value);
			GC.KeepAlive(this);
		}
	}

	[Category("Dimensions")]
	public unsafe bool MirroredX
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallModifier_ModifierMirroredX_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			WallModifier_ModifierMirroredX_set(GetImpObj(), value);
			GC.KeepAlive(this);
		}
	}

	[Category("Dimensions")]
	public unsafe bool MirroredY
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallModifier_ModifierMirroredY_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			WallModifier_ModifierMirroredY_set(GetImpObj(), value);
			GC.KeepAlive(this);
		}
	}

	[Category("General")]
	public unsafe WallModifierFaceType AppliesToFaces
	{
		get {
			// The native FaceType is cast by numeric value, and the setter casts back the same
			// way, so both enums must keep matching values.
			AecWallModifier.FaceType returnValue = FaceType_get(GetImpObj());
			GC.KeepAlive(this);
			return (WallModifierFaceType)returnValue;
		}
		set {
			Interop.Check(FaceType_set(GetImpObj(), (AecWallModifier.FaceType)value));
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Returns the modifier outline for the given face and mirror flags, or null when the native
	/// call gives no polyline.
	/// </summary>
	public unsafe Autodesk.Aec.Geometry.Polyline2d GetScaledPolyline(
		WallModifierFaceType face,
		[MarshalAs(UnmanagedType.U1)] bool x,
		[MarshalAs(UnmanagedType.U1)] bool y,
		int marker)
	{
		// face is converted to the native enum by numeric value; x, y and marker are passed
		// through unchanged.
		AecGePolyline2d * rPntPtr = WallModifier_GetEffectiveModifierPoly(GetImpObj(), (AecWallModifier.FaceType)face, x, y, marker);
		if (null == rPntPtr)
		{
			GC.KeepAlive(this);
			return null;
		}
		
		IntPtr unmanagedPointer = new IntPtr((void *)rPntPtr);
		// true is passed as autoDelete here, while the position and elevation getters below pass
		// false.
		Autodesk.Aec.Geometry.Polyline2d returnValue = (Autodesk.Aec.Geometry.Polyline2d)RXObject.Create(unmanagedPointer, true);
		GC.KeepAlive(this);
		return returnValue;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool ExistsAtElevation(
		Wall wall,
		double elevation)
	{
		// A null wall throws NullReferenceException at wall.GetImpObj() before any native call is
		// made.
		bool returnValue = WallModifier_exsitsAtElevation(GetImpObj(), wall.GetImpObj(), elevation);
		GC.KeepAlive(this);
		return returnValue;
	}

	[Category("Dimensions")]
	public unsafe AnchorToCurveX XPosition
	{
		get {
			// The getter builds a new wrapper on each read, created with autoDelete false; null is
			// returned when there is no native position.
			AecAnchorToCurveX * rPntPtr = GetPosition_get(GetImpObj());
			if (null == rPntPtr)
			{
				GC.KeepAlive(this);
				return null;
			}
			
			IntPtr unmanagedPointer = new IntPtr((void *)rPntPtr);
			AnchorToCurveX returnValue = (AnchorToCurveX)RXObject.Create(unmanagedPointer, false);
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Dimensions")]
	public unsafe WallElevation StartElevation
	{
		get {
			// StartElevation and EndElevation follow the same pattern: null when the native
			// pointer is null, otherwise a fresh wrapper with autoDelete false.
			AecWallElev * rPntPtr = WallModifier_StartElevation_get(GetImpObj());
			if (null == rPntPtr)
			{
				GC.KeepAlive(this);
				return null;
			}
			
			IntPtr unmanagedPointer = new IntPtr((void *)rPntPtr);
			WallElevation returnValue = (WallElevation)RXObject.Create(unmanagedPointer, false);
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Dimensions")]
	public unsafe WallElevation EndElevation
	{
		get {
			AecWallElev * rPntPtr = WallModifier_EndElevation_get(GetImpObj());
			if (null == rPntPtr)
			{
				GC.KeepAlive(this);
				return null;
			}
			
			IntPtr unmanagedPointer = new IntPtr((void *)rPntPtr);
			WallElevation returnValue = (WallElevation)RXObject.Create(unmanagedPointer, false);
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	public unsafe void ReverseParameters(
		[MarshalAs(UnmanagedType.U1)] bool flipY)
	{
		WallModifier_ReverseParameters(GetImpObj(), flipY);
		GC.KeepAlive(this);
	}
}

}

/// <summary>
/// Walks a WallModifierCollection by index, reading Count on every MoveNext, so it always works
/// against the collection's current size.
/// </summary>
internal class WallModifierCollectionEnumerator : System.Collections.IEnumerator
{
	private WallModifierCollection m_col;
	private int m_i;

	object IEnumerator.Current
	{
		get {
			return Current;
		}
	}

	public WallModifierCollectionEnumerator(WallModifierCollection col)
	{
		m_col = col;
		// -1 means "before the first item": Current throws until MoveNext has been called once,
		// and Reset returns here.
		m_i = -1;
	}

	[Category("Miscellaneous")]
	public WallModifier Current
	{
		get {
			// Valid only for 0 <= m_i < Count; before the first MoveNext, or after the last one,
			// InvalidOperationException is thrown.
			if ((0 <= m_i) && (m_i < m_col.Count))
			{
				WallModifier returnValue = m_col[m_i];
				GC.KeepAlive(this);
				return returnValue;
			}
			throw new System.InvalidOperationException();
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		// Increments first, then compares: with Count 2 the calls give 0 (true), 1 (true), then 2
		// (false).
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
