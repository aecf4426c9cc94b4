/*
 * Presents the surfaces of a Space as a read-only IList whose contents stay in native code. Count
 * and the indexer query the owning Space's native object through AcArchMgddotNet on each access,
 * so nothing is cached and results follow the current native state. The object-typed IList and
 * ICollection members cast their argument and forward to the typed members. Add, Contains,
 * IndexOf, Insert, Remove, RemoveAt, Clear and the indexer setter all throw
 * InvalidOperationException, so only reading, copying and enumeration work.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    #region SpaceSurfaceCollection Class

    public sealed partial class SpaceSurfaceCollection : IList
    {
        #region IList Interface

        /// <summary>
        /// Keeps the owning Space, and every later native call goes through m_pSpace.GetImpObj().
        /// </summary>
        internal SpaceSurfaceCollection(Space pSpace)
        {
            m_pSpace = pSpace;
        }
        
        /// <summary>
        /// Typed entry point that reuses the ICollection.CopyTo checks and loop.
        /// </summary>
        public void CopyTo(SpaceSurface[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        #endregion

        #region ICollection Interface

        void ICollection.CopyTo (Array array, int index)
        {
            if (null == array)
                throw new ArgumentNullException ("array");

            if (array.Rank != 1)
                throw new ArgumentException (null, "array");

            if (index < 0)
                throw new ArgumentOutOfRangeException ("index");

            // An empty collection still cannot be copied to an index equal to array.Length.
            if (index >= array.Length)
                throw new ArgumentOutOfRangeException ("index");
            
            // Count is queried here, on every loop pass and inside every indexer call. For Count
            // 2, index 1 and Length 3, 2 + 1 = 3 passes and items go to slots 1 and 2.
            if (Count + index > array.Length)
                throw new ArgumentException ();

            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], index + i);
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        #endregion

        #region IList Interface

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return true; }
        }

        object IList.this[int i]
        {
            get { return this[i]; }
            // The cast runs first, so a value of the wrong type raises InvalidCastException before
            // the typed setter's InvalidOperationException.
            set { this[i] = (SpaceSurface)value; }
        }
        public int Add(SpaceSurface value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.Add (object value)
        {
            return Add ((SpaceSurface)value);
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public bool Contains(SpaceSurface value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs (UnmanagedType.U1)]
        bool IList.Contains (object value)
        {
            return Contains ((SpaceSurface)value);
        }

        public int IndexOf(SpaceSurface value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf (object value)
        {
            return IndexOf ((SpaceSurface)value);
        }

        public void Insert (int index, SpaceSurface value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert (int index, object value)
        {
            Insert (index, (SpaceSurface)value);
        }

        public void Remove(SpaceSurface value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove (object value)
        {
            Remove ((SpaceSurface)value);
        }

        #endregion

        #region IEnumerable Interface

        public IEnumerator GetEnumerator()
        {
            return new SpaceSurfaceCollectionEnumerator (this);
        }

        #endregion
        #region Public Methods and Properties

        [Category ("Miscellaneous")]
        public int Count
        {
            get
            {
                unsafe
                {
                    // Count comes straight from the native Space on each read rather than from a
                    // stored field.
                    return AcArchMgddotNet.exg(m_pSpace.GetImpObj());
                }
            }
        }

        [Category ("Miscellaneous")]
        public SpaceSurface this[int index]
        {
            get
            {
                // The bounds check reads a fresh Count, which costs one native call before the
                // element fetch.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException ("index");

                unsafe
                {
                    AecSpaceSurface* surface = AcArchMgddotNet.etl(m_pSpace.GetImpObj(), index);
                    // A null native pointer maps to null. Otherwise a wrapper is created with
                    // autoDelete false, so disposing it does not delete the native surface.
                    return surface == null ? null : (SpaceSurface)RXObject.Create (new IntPtr (surface), false);
                }
            }
            set { throw new System.InvalidOperationException (); }
        }

        public void RemoveAt (int index)
        {
            throw new System.InvalidOperationException ();
        }

        public void Clear()
        {
            throw new System.InvalidOperationException (); 
        }

        #endregion
    }

    #endregion
}
