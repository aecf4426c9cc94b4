/*
 * Wraps a native wall section component set, its components, a wall connection query and a wall
 * connection as disposable .NET objects. SectionComponentSet implements ISectionComponentOperation
 * by forwarding to internal virtual native calls, and its Components property hands out a
 * SectionComponentCollection that works only through that interface. This way the collection's
 * Count, indexer, IndexOf and CopyTo all go back to the native set on each call. Components from
 * the set are created with autoDelete false, while the set and the query release their native
 * objects in DeleteUnmanagedObject by calling dispose and then delete.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using Autodesk.Aec;

namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
#region  new class for ISCOperation impl

/// <summary>
/// A read-only collection view; it stores no items, and every member delegates to the
/// ISectionComponentOperation it was given.
/// </summary>
public sealed class SectionComponentCollection : System.Collections.ICollection
{

	#region  C# helper code for .ctor
	
	private ISectionComponentOperation m_pOperation;
	

	public SectionComponentCollection(ISectionComponentOperation pOperation)
	{
		// A null operation is accepted here, but Count, the indexer and IndexOf then throw
		// InvalidOperationException.
		m_pOperation = pOperation;
	}
	#endregion
	
	#region unchecked generic-class code 

	/// <summary>
	/// The typed overload routes through the explicit ICollection.CopyTo, so both share the same
	/// checks.
	/// </summary>
	public void CopyTo(SectionComponent[] array, int start)
	{
		((System.Collections.ICollection)this).CopyTo(array, start);
	}
	
	void System.Collections.ICollection.CopyTo(System.Array array, int index)
	{
		if (null == array)
		{
			throw new System.ArgumentNullException("array");
		}
		if (index < 0)
		{
			// The exception names "start", the parameter name of the public overload, even when
			// the call arrives through ICollection.
			throw new System.ArgumentOutOfRangeException("start");
		}
		// The array must be one-dimensional with room for every item after index: with Length 5
		// and Count 3, index 2 fits, while index 3 throws ArgumentException.
		if ((array.Rank == 1) && (index <= array.Length) && ((Count + index) <= array.Length))
		{
			// Count is read again on each pass, and each item is fetched through the indexer, so
			// every step is a native call.
			for (int i = 0; i < Count; ++i)
			{
				array.SetValue(this[(int)i], i + index);
			}
			GC.KeepAlive(this);
		}
		else
		{
			throw new System.ArgumentException();
		}
	}

	object System.Collections.ICollection.SyncRoot
	{
		get {
			// SyncRoot returns null and IsSynchronized returns false; there is no lock object to
			// synchronize on.
			return null;
		}
	}

	bool System.Collections.ICollection.IsSynchronized
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			return false;
		}
	}
	
	public System.Collections.IEnumerator GetEnumerator()
	{
		return new SectionComponentCollectionEnumerator(this);
	}

	#endregion

  	#region wrapped accessor methods 

	[Category("Miscellaneous")]
	public int Count
	{              
		get {
			ISectionComponentOperation oper = m_pOperation;
			if (null != oper)
			{
				int returnValue = oper.GetCount();
				GC.KeepAlive(this);
				return returnValue;
			}   
			throw new System.InvalidOperationException();
		}
	}

	[Category("Miscellaneous")]
	public SectionComponent this[int index]
	{             
		get {
			ISectionComponentOperation oper = m_pOperation;
			if (null != oper)
			{
				// index is passed on unchecked; the range behavior, and a null result, come from
				// the operation's GetAt.
				SectionComponent returnValue = oper.GetAt(index);
				GC.KeepAlive(this);
				return returnValue;
			}   
			throw new System.InvalidOperationException();
		}
	}
	
	public int IndexOf(SectionComponent item)
	{
		ISectionComponentOperation oper = m_pOperation;
		if (null != oper)
		{
			int returnValue = oper.IndexOf(item);
			GC.KeepAlive(this);
			return returnValue;
		}   
		throw new System.InvalidOperationException();
	}

	#endregion
}
#endregion

#region  Class wrapper AecSectionCompSet
[Wrapper("AecSectionCompSet")]
public partial class SectionComponentSet : DisposableWrapper, ISectionComponentOperation
{
	/// <summary>
	/// Cached collection view; Components creates it on first access and returns the same instance
	/// afterwards.
	/// </summary>
	private SectionComponentCollection m_SectionComponents;

	#region  Destructor

	/// <summary>
	/// Runs only when the wrapper releases its native object; a null pointer skips both calls, and
	/// dispose always runs before delete.
	/// </summary>
	protected override unsafe void DeleteUnmanagedObject()
	{
		AecSectionCompSet * pObj = GetImpObj();
		if (pObj != null)
		{
			SectionComponentSet_dispose(pObj);
			void * ptr = pObj;
			SectionComponentSet_delete(ptr);
		}
		GC.KeepAlive(this);
	}

	#endregion

	#region  unchecked generic-class code 

	internal unsafe AecSectionCompSet * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecSectionCompSet *)ptr;
	}

	/// <summary>
	/// The internal virtual methods carry the native calls, while the explicit interface members
	/// below only forward to them.
	/// </summary>
	internal virtual unsafe int ComponentCount()
	{
		int returnValue = SectionComponentSet_Count_get(GetImpObj());
		GC.KeepAlive(this);
		return returnValue;
	}

	int ISectionComponentOperation.GetCount()
	{
		return ComponentCount();
	}
		
	internal virtual unsafe int IndexOfComponent(SectionComponent value)
	{
		// A null value throws NullReferenceException at value.GetImpObj() before the native
		// lookup.
		int returnValue = SectionComponentSet_IndexOf(GetImpObj(), value.GetImpObj());
		GC.KeepAlive(this);
		return returnValue;
	}

	int ISectionComponentOperation.IndexOf(SectionComponent value)
	{
		return IndexOfComponent(value);
	}

	internal virtual unsafe SectionComponent ComponentAt(int index)
	{
		AecWallSectionComp * pComp = SectionComponentSet_GetAt(GetImpObj(), index);
		GC.KeepAlive(this);
		// A null native component maps to null; otherwise a new wrapper is built with autoDelete
		// false on every call.
		return pComp != null ? SectionComponent.Create(new IntPtr(pComp), false) : null;
	}

	SectionComponent ISectionComponentOperation.GetAt(int index)
	{
		return ComponentAt(index);
	}
	
	protected internal SectionComponentSet(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	/// <summary>
	/// Public factory that does the same as the protected constructor; the caller's autoDelete
	/// decides whether DeleteUnmanagedObject later frees the native set.
	/// </summary>
	public static SectionComponentSet Create(IntPtr unmanagedPointer, bool autoDelete)
	{
		return new SectionComponentSet(unmanagedPointer, autoDelete);
	}
	#endregion

	#region  unchecked member functions    

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool ExistsAtElevation(
		double elevation)
	{
		bool returnValue = SectionComponentSet_ExistsAtElevation(GetImpObj(), elevation);
		GC.KeepAlive(this);
		return returnValue;
	}
	#endregion

	#region  wrapped accessor methods 

	[Category("Miscellaneous")]
	public SectionComponentCollection Components
	{             
		get {
			if (m_SectionComponents == null)
			{
				// The collection is bound to this set through ISectionComponentOperation, so it
				// always reflects the set's current native contents.
				m_SectionComponents = new SectionComponentCollection(this);
			}
			return m_SectionComponents;
		}
	}
	#endregion

	#region  unchecked wrapped accessor methods 

	public unsafe int LowestPriority(
		[MarshalAs(UnmanagedType.U1)] bool atStart)
	{
		// atStart selects which end of the wall is queried; the native priority value is returned
		// as-is.
		int returnValue = SectionComponentSet_LowestPriority(GetImpObj(), atStart);
		GC.KeepAlive(this);
		return returnValue;
	}
	#endregion
}
#endregion


#region  Class wrapper AecWallSectionComp
[Wrapper("AecWallSectionComp")]
public partial class SectionComponent : DisposableWrapper
{
	#region  unchecked generic-class code 

	internal unsafe AecWallSectionComp * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecWallSectionComp *)ptr;
	}

	protected internal SectionComponent(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	public static SectionComponent Create(IntPtr unmanagedPointer, bool autoDelete)
	{
		return new SectionComponent(unmanagedPointer, autoDelete);
	}
	#endregion

	#region  unchecked member functions    

	public unsafe Autodesk.Aec.Geometry.Polyline2d GetClippedPolyline(
		double height)
	{
		// Returns the component's polyline clipped at the given height, or null; the non-null
		// wrapper is created with autoDelete false.
		AecGePolyline2d * rPntPtr = WallSectionComp_GetClippedPolyline(GetImpObj(), height);
		if (null != rPntPtr)
		{
			IntPtr unmanagedPointer = new IntPtr((void *)rPntPtr);
			Autodesk.Aec.Geometry.Polyline2d returnValue = (Autodesk.Aec.Geometry.Polyline2d)RXObject.Create(unmanagedPointer, false);
			GC.KeepAlive(this);
			return returnValue;
		}
		GC.KeepAlive(this);
		return null;
	}

	#endregion

	#region  wrapped accessor methods 

	[Category("Miscellaneous")]
	public unsafe bool IsRightPart
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallSectionComp_IsRightPart_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Miscellaneous")]
	public unsafe bool IsSingleLine
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallSectionComp_IsSingleLine_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Miscellaneous")]
	public unsafe bool StartOnRgihtWallHalfByPriority
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallSectionComp_StartOnWRightByPriority_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Miscellaneous")]
	public unsafe bool EndOnRightWallHalfByPriority
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallSectionComp_EndOnWRightByPriority_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Miscellaneous")]
	public unsafe bool OnRightWallHalfByLocation
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallSectionComp_OnWRightByLocation_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Miscellaneous")]
	public unsafe bool IsEdgeComponent
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			bool returnValue = WallSectionComp_IsEdgeComponent_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}

	[Category("Miscellaneous")]
	public unsafe bool HasModifier
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get {
			// Reads the native "used in modifier" flag.
			bool returnValue = WallSectionComp_UsedInModifer_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}
	#endregion

	#region  unchecked wrapped accessor methods 

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool IsCleanupToSelf(
		[MarshalAs(UnmanagedType.U1)] bool atStart,
		double cutPlaneHeight)
	{
		// atStart picks the wall end, and cutPlaneHeight is passed straight to the native test.
		bool returnValue = WallSectionComp_IsCleanupToSelf(GetImpObj(), atStart, cutPlaneHeight);
		GC.KeepAlive(this);
		return returnValue;
	}
	#endregion
}
#endregion 

#region  Class wrapper WallConnectionQuery
[Wrapper("WallConnectionQuery")]
	public partial class ConnectionQuery : DisposableWrapper
{
	#region  Destructor

	/// <summary>
	/// Same release order as the section set: dispose, then delete, and nothing at all when the
	/// pointer is null.
	/// </summary>
	protected override unsafe void DeleteUnmanagedObject()
	{
		WallConnectionQuery * pObj = GetImpObj();
		if (pObj != null)
		{
			WallConnectionQuery_dispose(pObj);
			void * ptr = pObj;
			WallConnectionQuery_delete(ptr);
		}
		GC.KeepAlive(this);
	}

	#endregion

	#region  unchecked generic-class code 

	internal unsafe WallConnectionQuery * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (WallConnectionQuery *)ptr;
	}

	protected internal ConnectionQuery(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	public static ConnectionQuery Create(IntPtr unmanagedPointer, bool autoDelete)
	{
		return new ConnectionQuery(unmanagedPointer, autoDelete);
	}
	#endregion

	#region  wrapped accessor methods 

	[Category("Miscellaneous")]
	public unsafe int Count
	{              
		get {
			// Connection indexes for the two type getters below are expected within 0..Count-1;
			// they are passed to the native side unchecked.
			int returnValue = WallConnectionQuery_Count_get(GetImpObj());
			GC.KeepAlive(this);
			return returnValue;
		}
	}
	#endregion

	#region  unchecked wrapped accessor methods 

	public unsafe ConnectionType GetConnectionTypeOfThisWall(
		int index)
	{
		// The native ConnectionType is cast to the managed enum by numeric value, so the two enums
		// must keep the same numbering.
		WallConnectionQuery.ConnectionType returnValue =  WallConnectionQuery_ThisWallType(GetImpObj(), index);
		GC.KeepAlive(this);
		return (ConnectionType)returnValue;
	}

	public unsafe ConnectionType GetConnectionTypeOfReferedWall(
		int index)
	{
		WallConnectionQuery.ConnectionType returnValue =  WallConnectionQuery_ReferedWallType(GetImpObj(), index);
		GC.KeepAlive(this);
		return (ConnectionType)returnValue;
	}
	#endregion
}
#endregion

#region  Class wrapper AecWallConnection
[Wrapper("AecWallConnection")]
	public partial class Connection : DisposableWrapper
{
	#region  unchecked generic-class code 

	internal unsafe AecWallConnection * GetImpObj()
	{
		IntPtr unmanagedObject = UnmanagedObject;
		void * ptr = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecWallConnection *)ptr;
	}

	protected internal Connection(
		IntPtr unmanagedPointer, bool autoDelete)
		 : base(unmanagedPointer, autoDelete)
	{
	}

	/// <summary>
	/// Public factory over an existing native connection; this class holds only the pointer and
	/// exposes no members of its own.
	/// </summary>
	public static Connection Create(IntPtr unmanagedPointer, bool autoDelete)
	{
		return new Connection(unmanagedPointer, autoDelete);
	}
	#endregion
}
#endregion 
}
