/*
 * Presents the components of a freeform space surface as a non-generic IList over native storage.
 * Only Add, Count, the indexer getter, RemoveAt, Clear and enumeration do real work; each of them
 * goes through the owning surface's native pointer. Contains, IndexOf, Insert, Remove and the
 * indexer setter always throw InvalidOperationException. The explicit IList forms cast the
 * argument first, so a value of the wrong type raises InvalidCastException before reaching that
 * throw. An enumerator walks the list by index through the same indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices {
  public sealed partial class SpaceSurfaceFreeFormComponentCollection
    : System.Collections.IList {
		/// <summary>
		/// The surface whose native object holds the components; the collection stores none itself.
		/// </summary>
		private SpaceSurfaceFreeForm m_pSurface;

		internal	SpaceSurfaceFreeFormComponentCollection( SpaceSurfaceFreeForm pSurface ) { m_pSurface = pSurface; }

		/// <summary>
		/// Routes the typed array through this class's ICollection.CopyTo.
		/// </summary>
		public			void							CopyTo( SpaceSurfaceFreeFormComponent[] array, int index ) { ((System.Collections.ICollection)this).CopyTo( array, index ); }
		
		//ICollection explicit interface members
		Object			System.Collections.ICollection.SyncRoot			{ get { return null; } }
		/// <summary>
		/// No synchronization is provided, and SyncRoot returns null, so callers cannot lock
		/// through it.
		/// </summary>
		Boolean			System.Collections.ICollection.IsSynchronized	{ get { return false; } }
        /// <summary>
        /// Reported as variable size, since Add, RemoveAt and Clear change the count.
        /// </summary>
        Boolean         System.Collections.IList.IsFixedSize { get { return false; } }
        Boolean         System.Collections.IList.IsReadOnly { get { return false; } }
        /// <summary>
        /// The getter reuses the bounds-checked typed indexer; the setter casts first and then
        /// always throws.
        /// </summary>
        Object          System.Collections.IList.this[int index] { get { return this[index]; } set { SpaceSurfaceFreeFormComponent component = (SpaceSurfaceFreeFormComponent)value; throw new System.InvalidOperationException(); } }
        int             System.Collections.IList.Add( Object value ) { return this.Add( (SpaceSurfaceFreeFormComponent)value ); }
        Boolean         System.Collections.IList.Contains( Object value ) { SpaceSurfaceFreeFormComponent component = (SpaceSurfaceFreeFormComponent)value; throw new System.InvalidOperationException(); }
        int             System.Collections.IList.IndexOf( Object value ) { SpaceSurfaceFreeFormComponent component = (SpaceSurfaceFreeFormComponent)value; throw new System.InvalidOperationException(); }
        void            System.Collections.IList.Insert( int index, Object value ) { SpaceSurfaceFreeFormComponent component = (SpaceSurfaceFreeFormComponent)value; throw new System.InvalidOperationException(); }
        void            System.Collections.IList.Remove( Object value ) { SpaceSurfaceFreeFormComponent component = (SpaceSurfaceFreeFormComponent)value; throw new System.InvalidOperationException(); }

        public          Boolean                         Contains( SpaceSurfaceFreeFormComponent value )			{ throw new System.InvalidOperationException(); }
        public          int                             IndexOf( SpaceSurfaceFreeFormComponent value )				{ throw new System.InvalidOperationException(); }
        public          void                            Insert( int index, SpaceSurfaceFreeFormComponent value )	{ throw new System.InvalidOperationException(); }
        public          void                            Remove( SpaceSurfaceFreeFormComponent value )				{ throw new System.InvalidOperationException(); }
        /// <summary>
        /// Ownership passes to the surface, so auto-delete is turned off after a successful add.
        /// The index returned is Count - 1, which takes the new item to be last; for example, two
        /// components become three and 2 is returned.
        /// </summary>
        public          int                             Add( SpaceSurfaceFreeFormComponent value )					{ unsafe { Autodesk.AutoCAD.Runtime.Interop.Check( (int)Module1.foi( this.m_pSurface.GetImpObj(), (global::AecFreeformSpaceSurfaceComponent*)((value != null) ? value.UnmanagedObject.ToPointer() : (void*)IntPtr.Zero) ) ); } Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete( value, false ); GC.KeepAlive( this ); return this.Count - 1; }
        /// <summary>
        /// Read from native storage on every access, so it reflects changes made through any
        /// wrapper.
        /// </summary>
        [Category("Miscellaneous")] public          unsafe int                      Count                                                       { get { int result = (int)Module1.fok( this.m_pSurface.GetImpObj() ); GC.KeepAlive( this ); return result; } }
        /// <summary>
        /// Checks the index against the live count and throws ArgumentOutOfRangeException outside 0
        /// to Count - 1. A null native result gives null, and the wrapper returned does not own the
        /// native component.
        /// </summary>
        [Category("Miscellaneous")] public          SpaceSurfaceFreeFormComponent   this[int index]	                                            { get { unsafe { int count = this.Count; if ( (index >= 0) && (index < count) ) { unsafe { global::AecFreeformSpaceSurfaceComponent* pComponent = (global::AecFreeformSpaceSurfaceComponent*)Module1.foj( this.m_pSurface.GetImpObj(), index ); if ( pComponent != null ) { SpaceSurfaceFreeFormComponent component = (SpaceSurfaceFreeFormComponent)Autodesk.AutoCAD.Runtime.RXObject.Create( (IntPtr)pComponent, false ); GC.KeepAlive( this ); return component; } GC.KeepAlive( this ); return null; } } throw new System.ArgumentOutOfRangeException( "index" ); } }  set { throw new InvalidOperationException(); }}
                /// <summary>
                /// Applies the same bounds check as the indexer before the native removal;
                /// Interop.Check raises on a failing status.
                /// </summary>
                public          void                            RemoveAt( int index )	{ unsafe { int count = this.Count; if ( (index >= 0) && (index < count) ) { unsafe { Autodesk.AutoCAD.Runtime.Interop.Check( (int)Module1.foh( this.m_pSurface.GetImpObj(), index ) ); }; GC.KeepAlive( this ); } else throw new ArgumentOutOfRangeException( "index" ); }}
                public          void                            Clear()					{ unsafe { Autodesk.AutoCAD.Runtime.Interop.Check( (int)Module1.fog( this.m_pSurface.GetImpObj() ) ); }; GC.KeepAlive( this ); }
        		/// <summary>
        		/// Each call returns a new enumerator positioned before the first item.
        		/// </summary>
        		public System.Collections.IEnumerator GetEnumerator() { return new SpaceSurfaceFreeFormComponentCollectionEnumerator( this ); }
	}
}
/// <summary>
/// Because Current goes through the checked indexer, reading it before MoveNext or after the end
/// throws ArgumentOutOfRangeException.
/// </summary>
internal class SpaceSurfaceFreeFormComponentCollectionEnumerator : System.Collections.IEnumerator {
	private Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeFormComponentCollection m_col;
	private int m_i;
	object System.Collections.IEnumerator.Current { get { return this.Current; } }
	public SpaceSurfaceFreeFormComponentCollectionEnumerator( Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeFormComponentCollection col ) { this.m_col = col; this.m_i = -1; }
	[System.ComponentModel.Category("Miscellaneous")] public virtual Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeFormComponent Current {
		get {
		Autodesk.Aec.Arch.DatabaseServices.SpaceSurfaceFreeFormComponent result = this.m_col[this.m_i]; GC.KeepAlive( this );
		return result; } }
	public virtual Boolean MoveNext() { this.m_i++; Boolean result = this.m_i < this.m_col.Count; GC.KeepAlive( this ); return result; }
	public virtual void Reset() { this.m_i = -1; }
}
