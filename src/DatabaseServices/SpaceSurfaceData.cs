/*
 * Wraps the native surface data of a space: its surface type, thickness, standard style, property
 * set and an ordered list of surface components. Component access goes through
 * ISpaceSurfaceComponentOperation, whose explicit members forward to internal Insert, RemoveAll
 * and GetAt. Those in turn call native routines on the pointer from GetImpObj. The Components
 * property hands out one lazily built collection bound to this object, and that collection is
 * expected to reach the list through these operations. Static helpers sort SpaceSurfaceType values
 * into wall, floor and ceiling groups without touching any native object.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices {
  [ WrapperAttribute( "AecSpaceSurfaceData" ) ]
public class SpaceSurfaceData
    : Autodesk.Aec.DatabaseServices.ImpObject
    , ISpaceSurfaceComponentOperation {
		/// <summary>
		/// Cached on first read of Components, so every caller shares one collection object for
		/// this surface data.
		/// </summary>
		private	SpaceSurfaceComponentCollection	m_components;
		internal	unsafe	global::AecSpaceSurfaceData *	GetImpObj() { void* pointer = this.UnmanagedObject.ToPointer(); GC.KeepAlive( this ); return (global::AecSpaceSurfaceData *)pointer; }
		protected internal	SpaceSurfaceData( IntPtr unmanagedPointer, Boolean autoDelete ) : base( unmanagedPointer, autoDelete ) { }
		[Category("Miscellaneous")]	
		public	unsafe	SpaceSurfaceType	SurfaceType							{ set {unsafe {  Module1.com( this.GetImpObj(), (global::AecSpaceEnums.SurfaceType)value, true ); } GC.KeepAlive( this ); }}
		/// <summary>
		/// Shade counts as exterior here; for example, ExteriorWall, UndergroundWall and Shade
		/// return true, and InteriorWall returns false.
		/// </summary>
		static	public	Boolean SurfaceTypeIsExterior( SpaceSurfaceType type )	{ return ((type == SpaceSurfaceType.ExteriorWall) || (type == SpaceSurfaceType.UndergroundWall) || (type == SpaceSurfaceType.Shade)); }
		static	public	Boolean SurfaceTypeIsInterior( SpaceSurfaceType type )	{ return ((type == SpaceSurfaceType.InteriorWall) || (type == SpaceSurfaceType.SurfaceAir)); }
		/// <summary>
		/// Holds the same three types as IsCeiling, so the two always agree.
		/// </summary>
		static	public	Boolean SurfaceTypeIsCeiling( SpaceSurfaceType type )	{ return ((type == SpaceSurfaceType.Ceiling) || (type == SpaceSurfaceType.Roof) || (type == SpaceSurfaceType.UndergroundCeiling)); }
		/// <summary>
		/// Covers every type that either SurfaceTypeIsExterior or SurfaceTypeIsInterior accepts, so
		/// a wall type is always one of the two.
		/// </summary>
		static	public	Boolean IsWall(  SpaceSurfaceType type )				{ return ((type == SpaceSurfaceType.InteriorWall) || (type == SpaceSurfaceType.ExteriorWall) || (type == SpaceSurfaceType.UndergroundWall) || (type == SpaceSurfaceType.Shade) || (type == SpaceSurfaceType.SurfaceAir)); }
		static	public	Boolean IsCeiling( SpaceSurfaceType type )				{ return ((type == SpaceSurfaceType.Ceiling) || (type == SpaceSurfaceType.Roof) || (type == SpaceSurfaceType.UndergroundCeiling)); }
		static	public	Boolean IsFloor( SpaceSurfaceType type )				{ return ((type == SpaceSurfaceType.SlabOnGrade) || (type == SpaceSurfaceType.InteriorFloor) || (type == SpaceSurfaceType.UndergroundSlab) || (type == SpaceSurfaceType.RaisedFloor)); }
		/// <summary>
		/// A null database is passed as a zero pointer, and Interop.Check raises if the native
		/// status reports failure.
		/// </summary>
		public				unsafe		void		SetToStandardStyle( Database db, Boolean associative )		{ unsafe { Autodesk.AutoCAD.Runtime.Interop.Check( (int)Module1.foc( this.GetImpObj(), (global::AcDbDatabase*)((db != null) ? db.UnmanagedObject.ToPointer() : (void*)IntPtr.Zero), associative ) ); } GC.KeepAlive( this ); }
		[Category("Miscellaneous")]	public			unsafe		double		Thickness					{ set {unsafe {  Module1.cny( this.GetImpObj(), value, true ); } GC.KeepAlive( this ); }}
		public				unsafe		void		DeletePropertySet()								{ unsafe { Autodesk.AutoCAD.Runtime.Interop.Check( (int)Module1.foa( this.GetImpObj() ) ); } GC.KeepAlive( this ); }
		/// <summary>
		/// Built lazily, and the result is not locked, so two threads reading this at once could
		/// each build a collection.
		/// </summary>
		[Category("Miscellaneous")] public SpaceSurfaceComponentCollection Components { get { if ( this.m_components == null ) this.m_components = new SpaceSurfaceComponentCollection( this ); return this.m_components; }}
		/// <summary>
		/// After a successful native insert, auto-delete is turned off because the surface data now
		/// owns the native component. If Check throws, that line is skipped and the wrapper keeps
		/// ownership.
		/// </summary>
		internal	virtual	unsafe	void						Insert( int index, SpaceSurfaceComponent value )	{ unsafe {  Interop.Check( (int)Module1.fnv( this.GetImpObj(), index, (global::AecSpaceSurfaceComponent*)((value != null) ? value.UnmanagedObject.ToPointer() : (void*)IntPtr.Zero), true ) ); } Interop.SetAutoDelete( value, false ); GC.KeepAlive( this ); }
		void		ISpaceSurfaceComponentOperation.Insert( int index, SpaceSurfaceComponent value ) { this.Insert( index, value ); }
		internal	virtual	unsafe	void						RemoveAll()														{ unsafe {  Interop.Check( (int)Module1.fnt( this.GetImpObj() ) ); } GC.KeepAlive( this ); }
		void		ISpaceSurfaceComponentOperation.RemoveAll() { this.RemoveAll(); }
		/// <summary>
		/// A null native result yields null; otherwise the wrapper is made with autoDelete false,
		/// so disposing it leaves the component in place.
		/// </summary>
		internal	virtual	unsafe	SpaceSurfaceComponent		GetAt( int index )												{ unsafe { global::AecSpaceSurfaceComponent* pComponent = (global::AecSpaceSurfaceComponent*)(Module1.fnu( this.GetImpObj(), index )); if ( pComponent != null ) { SpaceSurfaceComponent component = (SpaceSurfaceComponent)Autodesk.AutoCAD.Runtime.RXObject.Create( (IntPtr)pComponent, false ); GC.KeepAlive( this ); return component; } GC.KeepAlive( this ); return null; } }
		SpaceSurfaceComponent		ISpaceSurfaceComponentOperation.GetAt( int index ) { return this.GetAt( index ); }
		/// <summary>
		/// Replacing a component in place is not supported; the explicit interface member below
		/// reaches this and throws.
		/// </summary>
		internal	virtual	void		SetAt( int index, SpaceSurfaceComponent value ) { throw new System.InvalidOperationException(); }
		void		ISpaceSurfaceComponentOperation.SetAt( int index, SpaceSurfaceComponent value ) { this.SetAt( index, value ); }
		int			ISpaceSurfaceComponentOperation.GetCount() { unsafe { int result = Module1.fnw( this.GetImpObj() ); GC.KeepAlive( this ); return result; } }
		/// <summary>
		/// Appends by inserting at the current count; with three components, the new one goes to
		/// index 3 and 3 is returned.
		/// </summary>
		int			ISpaceSurfaceComponentOperation.Add( SpaceSurfaceComponent value ) { int index = ((ISpaceSurfaceComponentOperation)this).GetCount(); this.Insert( index, value ); return index; }
		/// <summary>
		/// Matches by native pointer rather than by wrapper identity, because GetAt builds a new
		/// wrapper on each call; returns -1 when nothing matches.
		/// </summary>
		int			ISpaceSurfaceComponentOperation.IndexOf( SpaceSurfaceComponent value ) { for ( int i = 0; i < ((ISpaceSurfaceComponentOperation)this).GetCount(); i++ ) if ( this.GetAt( i ).UnmanagedObject == value.UnmanagedObject ) return i; return -1; }
		void		ISpaceSurfaceComponentOperation.RemoveAt( int index ) { unsafe {  Interop.Check( (int)Module1.fns( this.GetImpObj(), index ) ); } GC.KeepAlive( this ); }
	}
}
/// <summary>
/// Same index walk as the other enumerators, reading through the collection's indexer and Count.
/// </summary>
internal class SpaceSurfaceComponentCollectionEnumerator : System.Collections.IEnumerator {
	private Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceComponentCollection m_col;
	private int m_i;
	object System.Collections.IEnumerator.Current { get { return this.Current; } }
	public SpaceSurfaceComponentCollectionEnumerator( Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceComponentCollection col ) { this.m_col = col; this.m_i = -1; }
	[System.ComponentModel.Category("Miscellaneous")] public virtual Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceComponent Current {
		get {
		Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceComponent result = this.m_col[this.m_i]; GC.KeepAlive( this );
		return result; } }
	public virtual Boolean MoveNext() { this.m_i++; Boolean result = this.m_i < this.m_col.Count; GC.KeepAlive( this ); return result; }
	public virtual void Reset() { this.m_i = -1; }
}
/// <summary>
/// Starts at -1 and re-reads Count on each step, as the other collection enumerators do.
/// </summary>
internal class SpaceSurfaceFreeFormCollectionEnumerator : System.Collections.IEnumerator {
	private Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeFormCollection m_col;
	private int m_i;
	object System.Collections.IEnumerator.Current { get { return this.Current; } }
	public SpaceSurfaceFreeFormCollectionEnumerator( Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeFormCollection col ) { this.m_col = col; this.m_i = -1; }
	[System.ComponentModel.Category("Miscellaneous")] public virtual Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeForm Current {
		get {
		Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeForm result = this.m_col[this.m_i]; GC.KeepAlive( this );
		return result; } }
	public virtual Boolean MoveNext() { this.m_i++; Boolean result = this.m_i < this.m_col.Count; GC.KeepAlive( this ); return result; }
	public virtual void Reset() { this.m_i = -1; }
}
/// <summary>
/// Walks a SpaceSurfaceCollection by position, so Current is only valid after MoveNext has returned
/// true.
/// </summary>
internal class SpaceSurfaceCollectionEnumerator : System.Collections.IEnumerator {
	private Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceCollection m_col;
	private int m_i;
	object System.Collections.IEnumerator.Current { get { return this.Current; } }
	public SpaceSurfaceCollectionEnumerator( Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceCollection col ) { this.m_col = col; this.m_i = -1; }
	[System.ComponentModel.Category("Miscellaneous")] public virtual Autodesk.Aec.Arch.DatabaseServices.SpaceSurface Current {
		get {
		Autodesk.Aec.Arch.DatabaseServices.SpaceSurface result = this.m_col[this.m_i]; GC.KeepAlive( this );
		return result; } }
	public virtual Boolean MoveNext() { this.m_i++; Boolean result = this.m_i < this.m_col.Count; GC.KeepAlive( this ); return result; }
	public virtual void Reset() { this.m_i = -1; }
}
