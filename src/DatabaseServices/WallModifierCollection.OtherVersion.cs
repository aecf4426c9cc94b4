/*
 * Lists the modifiers attached to a wall, backed entirely by the wall's native object. Count and
 * the indexer query the wall on every call, and CopyTo and the enumerator are built on those two.
 * Add gives a modifier to the wall together with ownership of its native object, while RemoveAt
 * and Clear remove by position. Contains, IndexOf, Insert, Remove and the indexer setter throw
 * InvalidOperationException, so a modifier is reached only through its index.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed class WallModifierCollection : System.Collections.IList
    {
		/// <summary>
		/// Constructor
		/// </summary>
        internal WallModifierCollection(Wall pWall)
            : base()
        {
            // The wall is the collection's only state; items are never held on the managed side.
            m_pWall = pWall;
        }

        #region ICollection methods

        public void CopyTo(WallModifier[] array, int index)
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
            // A negative start, or one at or past the end, throws ArgumentOutOfRangeException,
            // which means an empty array is refused even for an empty collection.
            if(index < 0 || index >= array.Length)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            // For example, 2 modifiers copied from index 2 of a 3-slot array need slots 2 and 3,
            // so this throws ArgumentException.
            if(Count + index > array.Length)
            {
                throw new ArgumentException();
            }

            // Count is asked of the wall again on each pass, and this[i] wraps a fresh object
            // every time.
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
            // The cast happens first, so a wrong type gives InvalidCastException and a matching
            // one gives InvalidOperationException from the typed setter.
            set { this[i] = (WallModifier)value; }
        }

        /// <summary>
        /// Adds a WallModifier to the end of the collection
        /// </summary>
        /// <param name="value">The <Acad>WallModifier</Acad> to add to the collection.</param>
        /// <returns>If successful, the index of the newly-added item</returns>
        public unsafe int Add(WallModifier value)
        {
            // The wrapper's own native pointer goes to the wall, so the wall gets that same
            // object.
            AecWallModifier* pWallModifier = (AecWallModifier*)(value.UnmanagedObject.ToPointer());
            // Interop.Check throws if the wall reports failure, and the ownership change below is
            // then skipped, leaving the caller's wrapper as owner.
            Interop.Check(m_pWall.GetImpObj()->AecWallAddModifier(pWallModifier));
            // The wall now holds the modifier, so disposing the wrapper must not delete it.
            Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
            // The result is the last position: with 1 modifier before the call, Count becomes 2
            // and 1 is returned.
            int nIndex = Count - 1;
            return nIndex;
        }

        int System.Collections.IList.Add(object value)
        {
            return this.Add((WallModifier)value);
        }

        public bool Contains(WallModifier value)
        {
            throw new System.InvalidOperationException();
        }

        bool System.Collections.IList.Contains(object value)
        {
            return this.Contains((WallModifier)value);
        }

        public int IndexOf(WallModifier value)
        {
            throw new System.InvalidOperationException();
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return this.IndexOf((WallModifier)value);
        }

        public void Insert(int index, WallModifier value)
        {
            throw new System.InvalidOperationException();
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            this.Insert(index, (WallModifier)value);
        }

        public void Remove(WallModifier value)
        {
            throw new System.InvalidOperationException();
        }

        void System.Collections.IList.Remove(object value)
        {
            this.Remove((WallModifier)value);
        }

        #endregion Ilist methods

        public IEnumerator GetEnumerator()
        {
            return new WallModifierCollectionEnumerator(this);
        }

        /// <summary>
        /// Return the number of items in the collection.
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                return m_pWall.GetImpObj()->AecWallGetModifierCount();
            }
        }

        /// <summary>
        /// Return the item at the given index
		/// </summary>
        /// <param name="index">The index to retrieve from</param>
        /// <exception cref="ArgumentOutOfRangeException">index is out of the valid range</exception>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe WallModifier this[int index]
        {
            get
            {
                // The upper bound is the native count, the same value Count reports.
                if((index < 0) || (index >= m_pWall.GetImpObj()->AecWallGetModifierCount()))
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                WallModifier pReturnVal;
                AecWallModifier* pAecWallMod = m_pWall.GetImpObj()->AecWallGetModifier(index);
                if(pAecWallMod != null)
                {
                    IntPtr pTmp = new IntPtr(pAecWallMod);
                    // False keeps ownership with the wall, so disposing the returned wrapper does
                    // not free the modifier.
                    pReturnVal = (WallModifier)RXObject.Create(pTmp, false );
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

            m_pWall.GetImpObj()->AecWallRemoveModifier(index);
        }

        public unsafe void Clear()
        {
            // Counts down from the last index so the indices still to be removed are never
            // shifted. With 3 modifiers it removes 2, 1 and 0; with none the loop never runs.
            for (int i = m_pWall.GetImpObj()->AecWallGetModifierCount(); --i >= 0; )
            {
                m_pWall.GetImpObj()->AecWallRemoveModifier(i);
            }
        }

        /// <summary>
        /// Set once by the constructor; each member reaches the native wall through it.
        /// </summary>
        internal Wall m_pWall;
    }
}
