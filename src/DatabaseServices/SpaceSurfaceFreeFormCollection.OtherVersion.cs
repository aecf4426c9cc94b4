/*
 * Presents the free-form surfaces of a Space as a read-only IList backed by native data. Count and
 * the indexer call AcArchMgddotNet with the owning Space's native object on every access, so the
 * list reflects the current native state and holds no copies. Typed members do the work, and the
 * explicit IList and ICollection members cast and forward to them. Every mutator throws
 * InvalidOperationException: Add, Insert, Remove, RemoveAt, Clear and the indexer setter. Contains
 * and IndexOf throw it as well, which leaves reading, copying and enumeration.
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
    #region SpaceSurfaceFreeFormCollection Class

    public sealed partial class SpaceSurfaceFreeFormCollection: IList
    {
        #region IList Interface

        /// <summary>
        /// Stores the owning Space. All native reads go through m_pSpace.GetImpObj(), so the Space
        /// must stay usable while the collection is used.
        /// </summary>
        internal SpaceSurfaceFreeFormCollection(Space pSpace)
        {
            m_pSpace = pSpace;
        }
        
        /// <summary>
        /// Typed overload that runs the same validation and copy loop as ICollection.CopyTo.
        /// </summary>
        public void CopyTo(SpaceSurfaceFreeForm[] array, int index)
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

            // An index equal to Length fails even for an empty collection.
            if (index >= array.Length)
                throw new ArgumentOutOfRangeException ("index");

            // Example: Count 2, index 3 and Length 5 give 2 + 3 = 5, which passes, and items are
            // written to slots 3 and 4. Count is re-read on each check and loop pass.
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
            // The cast happens before the typed setter throws, so a wrong type yields
            // InvalidCastException instead.
            set { this[i] = (SpaceSurfaceFreeForm)value; }
        }

        public int Add(SpaceSurfaceFreeForm value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.Add (object value)
        {
            return Add ((SpaceSurfaceFreeForm)value);
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public bool Contains(SpaceSurfaceFreeForm value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs (UnmanagedType.U1)]
        bool IList.Contains (object value)
        {
            return Contains ((SpaceSurfaceFreeForm)value);
        }

        public int IndexOf(SpaceSurfaceFreeForm value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf (object value)
        {
            return IndexOf ((SpaceSurfaceFreeForm)value);
        }

        public void Insert (int index, SpaceSurfaceFreeForm value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert (int index, object value)
        {
            Insert (index, (SpaceSurfaceFreeForm)value);
        }

        public void Remove(SpaceSurfaceFreeForm value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove (object value)
        {
            Remove ((SpaceSurfaceFreeForm)value);
        }

        #endregion

        #region IEnumerable Interface

        public IEnumerator GetEnumerator()
        {
            // The enumerator is handed this collection, so it sees the same live native data.
            return new SpaceSurfaceFreeFormCollectionEnumerator (this);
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
                    // Each read goes to native code, and nothing is cached here.
                    return AcArchMgddotNet.exa(m_pSpace.GetImpObj());
                }
            }
        }

        [Category ("Miscellaneous")]
        public SpaceSurfaceFreeForm this[int index]
        {
            get
            {
                // Validating against Count adds one native call before the element lookup.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException ("index");

                unsafe
                {
                    AecFreeformSpaceSurface* surface = AcArchMgddotNet.ewz(m_pSpace.GetImpObj(), index);
                    // Null from native stays null. Otherwise the wrapper is created with
                    // autoDelete false, leaving the native free-form surface owned by its Space.
                    return surface == null ? null : (SpaceSurfaceFreeForm)RXObject.Create (new IntPtr (surface), false);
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
