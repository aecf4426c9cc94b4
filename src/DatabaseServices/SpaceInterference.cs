/*
 * Wraps a native interference entity so managed code can ask about its block-reference state. Each
 * member turns the wrapper's unmanaged pointer into a typed pointer and hands it to a native
 * routine. It then calls GC.KeepAlive so the wrapper, and the native object it may delete, stay
 * alive until the call returns. A separate enumerator walks a SpaceInterferenceCollection by
 * position through its indexer and Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.Aec.Arch.DatabaseServices {
  public class SpaceInterference
    : Autodesk.Aec.DatabaseServices.ImpObject {
		/// <summary>
		/// GC.KeepAlive after reading the pointer keeps the wrapper reachable, so its finalizer
		/// cannot free the native object while the raw pointer is still in use.
		/// </summary>
		internal	unsafe	global::AecInterferenceEntityData *	GetImpObj() { void* pointer = this.UnmanagedObject.ToPointer(); GC.KeepAlive( this ); return (global::AecInterferenceEntityData *)pointer; }
		protected internal	SpaceInterference( IntPtr unmanagedPointer, Boolean autoDelete ) : base( unmanagedPointer, autoDelete ) { }
		/// <summary>
		/// The new collection's own native pointer goes to the native call, so whatever that call
		/// writes lands in the returned collection; a fresh collection is built on every call.
		/// </summary>
		public	unsafe	ObjectIdCollection	GetEntityBlockRefPath()	{ ObjectIdCollection result = new ObjectIdCollection(); unsafe { Module1.fmb( (global::AecDbObjectIdNotificationData*)this.GetImpObj(), (global::NativeObjectIdCollection*)((result != null) ? result.UnmanagedObject.ToPointer() : (void*)IntPtr.Zero) ); } GC.KeepAlive( this ); return result; }
		[Category("General")]			public	unsafe	Boolean				FromBlockReference				{ get { unsafe { bool result = Module1.fma( (global::AecDbObjectIdNotificationData*)this.GetImpObj() ); GC.KeepAlive( this ); return result; } } }
		[Category("Miscellaneous")]		public	unsafe	Boolean				BlockReferenceBroken			{ get { unsafe { bool result = Module1.flz( (global::AecDbObjectIdNotificationData*)this.GetImpObj() ); GC.KeepAlive( this ); return result; } } }
	}
}
/// <summary>
/// The index starts at -1 so the first MoveNext lands on element 0; Count is read again on every
/// MoveNext, so a collection that shrinks mid-walk ends the loop early.
/// </summary>
internal class SpaceInterferenceCollectionEnumerator : System.Collections.IEnumerator {
	private Autodesk.Aec.Arch.DatabaseServices.SpaceInterferenceCollection m_col;
	private int m_i;
	    object System.Collections.IEnumerator.Current { get { return this.Current; } }
	public SpaceInterferenceCollectionEnumerator( Autodesk.Aec.Arch.DatabaseServices.SpaceInterferenceCollection col ) { this.m_col = col; this.m_i = -1; }
	[System.ComponentModel.Category("Miscellaneous")] public virtual Autodesk.Aec.Arch.DatabaseServices.SpaceInterference Current {
		get {
		Autodesk.Aec.Arch.DatabaseServices.SpaceInterference result = this.m_col[this.m_i]; GC.KeepAlive( this );
		return result; } }
	public virtual Boolean MoveNext() { this.m_i++; Boolean result = this.m_i < this.m_col.Count; GC.KeepAlive( this ); return result; }
	public virtual void Reset() { this.m_i = -1; }
}
