/*
 * Exposes a native cleanup group definition record and its dictionary to .NET through thin
 * wrappers around a native pointer. Each property gets the typed pointer from GetImpObj, calls one
 * native accessor, and then calls GC.KeepAlive so the wrapper stays reachable until the native
 * call has returned. Setters pass the native result to Interop.Check instead of returning it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

using Autodesk.Aec;
using Autodesk.Aec.Geometry;

using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.ApplicationServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{

[Wrapper("AecDbCleanupGroupDef")]
public sealed partial class WallCleanupGroupDefinition : Autodesk.Aec.DatabaseServices.DictionaryRecord
{
	#region Constructor, Destructor, other internal

	/// <summary>
	/// Reinterprets the base class's UnmanagedObject handle as the typed native pointer, with no
	/// null check; the KeepAlive keeps this wrapper alive until the handle has been read.
	/// </summary>
	internal unsafe AecDbCleanupGroupDef * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecDbCleanupGroupDef *)ptr;
	}

	/// <summary>
	/// Only the wrapper layer builds these, around a native object that already exists; autoDelete
	/// goes unchanged to the base class.
	/// </summary>
	internal WallCleanupGroupDefinition(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	#endregion

	[Category("Design Rules")]
	public unsafe bool CrossXrefBoundaries
	{
		// U1 marshals the bool as a single byte in both directions, here and in the setter below.
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallCleanupGroupDef_CrossXrefBoundaries_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			// The native setter's result goes through Interop.Check rather than back to the
			// caller.
			Interop.Check(WallCleanupGroupDef_CrossXrefBoundaries_set(GetImpObj(), value));
			GC.KeepAlive(this);
		}
	}

	[Category("Design Rules")]
	public unsafe bool AllowForeignAnchoredObjectsToEnter
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallCleanupGroupDef_CanAnchoredEnter_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set {
			Interop.Check(WallCleanupGroupDef_CanAnchoredEnter_set(GetImpObj(), value));
			GC.KeepAlive(this);
		}
	}
}

[Wrapper("AecDictCleanupGroupDef")]
public sealed partial class DictionaryWallCleanupGroupDefinition : Autodesk.Aec.DatabaseServices.Dictionary
{
	#region Constructor, Destructor, other internal

	internal unsafe AecDictCleanupGroupDef * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecDictCleanupGroupDef *)ptr;
	}

	internal DictionaryWallCleanupGroupDefinition(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	#endregion
}

}
