/*
 * Lists the custom geometry attached to a wall, backed entirely by the wall's native object. Count
 * and the indexer query the wall on each call, and CopyTo and the enumerator are built on them.
 * Add passes a new geometry to the wall and gives the wall ownership of it, while RemoveAt and
 * Clear remove by position. Contains, IndexOf, Insert, Remove and the indexer setter throw
 * InvalidOperationException, so a geometry can only be reached or removed through its index.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed class WallCustomGeometryCollection : System.Collections.IList
    {
		/// <summary>
		/// Constructor
		/// </summary>
        internal WallCustomGeometryCollection(Wall pWall)
            : base()
        {
            // The wall is the only state; the collection never holds items itself.
            m_pWall = pWall;
        }

        #region ICollection methods

        public void CopyTo(WallCustomGeometry[] array, int index)
        {
            ((System.Collections.ICollection)this).CopyTo(array, index);
        }

        void System.Collections.ICollection.CopyTo(Array array, int index)
        {
            //Implements the ICollection.CopyTo

            if(null == array)
            {
                throw new ArgumentNullException("array");
            }

            if(array.Rank != 1)
            {
                throw new ArgumentException(null , "array");
            }
            // A negative start, or one at or past the array's end, throws
            // ArgumentOutOfRangeException, so an empty array is refused even for an empty
            // collection.
            if(index < 0 || index >= array.Length)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            // For example, 3 geometries copied from index 1 of a 3-slot array need 4 slots, so
            // this throws ArgumentException.
            if(Count + index > array.Length)
            {
                throw new ArgumentException();
            }

            // Count is re-read from the wall on every pass, and each this[i] creates a new
            // wrapper.
            for(int i = 0; i < Count; ++i)
            {
                array.SetValue(this[i], index + i);
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get { return null; }
        }

        bool System.Collections.ICollection.IsSynchronized { get { return false; } }

        #endregion ICollection methods

        #region IList methods

        bool System.Collections.IList.IsFixedSize { get { return false; } }

        bool System.Collections.IList.IsReadOnly { get { return false; } }

        object System.Collections.IList.this[int i]
        {
            get { return this[i]; }
            // The cast runs before the typed setter, so a wrong type gives InvalidCastException
            // and a right one gives InvalidOperationException.
            set { this[i] = (WallCustomGeometry)value; }
        }

        /// <summary>
        /// Adds a WallCustomGeometry to the end of the collection
        /// </summary>
        /// <param name="value">The <Acad>WallCustomGeometry</Acad> to add to the collection.</param>
        /// <returns>If successful, the index of the newly-added item</returns>
        public unsafe int Add(WallCustomGeometry value)
        {
            // The wrapper's native pointer is handed over directly, so the wall receives that same
            // native object.
            AecWallCustomGeometry* custom = (AecWallCustomGeometry*)(value.UnmanagedObject.ToPointer());
            // Interop.Check throws if the wall reports failure; the ownership change below is then
            // skipped, and the caller's wrapper keeps the geometry.
            Interop.Check(m_pWall.GetImpObj()->AecWallAddCustomGeometry(custom));
            // Once the wall holds the geometry, the wrapper must not delete it on disposal.
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
            // The result is the last position: with 2 items before the call, Count is 3 afterwards
            // and 2 is returned.
            int nIndex = Count - 1;
            return nIndex;
        }

        int System.Collections.IList.Add(object value)
        {
            return this.Add((WallCustomGeometry)value);
        }

        public bool Contains(WallCustomGeometry value)
        {
            throw new System.InvalidOperationException();
        }

        bool System.Collections.IList.Contains(object value)
        {
            return this.Contains((WallCustomGeometry)value);
        }

        public int IndexOf(WallCustomGeometry value)
        {
            throw new System.InvalidOperationException();
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return this.IndexOf((WallCustomGeometry)value);
        }

        public void Insert(int index, WallCustomGeometry value)
        {
            throw new System.InvalidOperationException();
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            this.Insert(index, (WallCustomGeometry)value);
        }

        public void Remove(WallCustomGeometry value)
        {
            throw new System.InvalidOperationException();
        }

        void System.Collections.IList.Remove(object value)
        {
            this.Remove((WallCustomGeometry)value);
        }

        #endregion Ilist methods

        public IEnumerator GetEnumerator()
        {
            return new WallCustomGeometryCollectionEnumerator(this);
        }

        /// <summary>
        /// Return the number of items in the collection.
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                return m_pWall.GetImpObj()->AecWallGetCustomGeometryCount();
            }
        }

        /// <summary>
        /// Return the item at the given index
		/// </summary>
		/// <param name="index">The index to retrieve from</param>
        /// <exception cref="ArgumentOutOfRangeException">index is out of the valid range</exception>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe WallCustomGeometry this[int index]
        {
            get
            {
                // The bound comes straight from the native count, the same value Count returns.
                if((index < 0) || (index >= m_pWall.GetImpObj()->AecWallGetCustomGeometryCount()))
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                WallCustomGeometry pReturnVal;
                AecWallCustomGeometry* pAecWallCustGeom = m_pWall.GetImpObj()->AecWallGetCustomGeometry(index);
                if(pAecWallCustGeom != null)
                {
                    IntPtr p = new IntPtr(pAecWallCustGeom);
                    // False means the wall keeps ownership, so disposing the returned wrapper does
                    // not free the geometry.
                    pReturnVal = (WallCustomGeometry)RXObject.Create(p, false );
                }
                else
                {
                    pReturnVal = null;
                }

                return pReturnVal;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Removes an item from a given position in the collection
        /// </summary>
        /// <param name="index">The index of the item to remove.</param>
        public unsafe void RemoveAt(int index)
        {

            m_pWall.GetImpObj()->AecWallRemoveCustomGeometry(index);
        }

        public unsafe void Clear()
        {
            // Counts down from the last index so the earlier indices stay valid as items go. With
            // 3 items the loop removes 2, 1 and then 0; with none it does nothing.
            for (int i = m_pWall.GetImpObj()->AecWallGetCustomGeometryCount(); --i >= 0; )
            {
                m_pWall.GetImpObj()->AecWallRemoveCustomGeometry(i);
            }
        }

        /// <summary>
        /// Set once by the constructor; every member reaches the native wall through it.
        /// </summary>
        internal Wall m_pWall;
    }
}
