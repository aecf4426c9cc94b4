using System;
using System.Collections;
using ACG = Autodesk.AutoCAD.Geometry;
using ACDB = Autodesk.AutoCAD.DatabaseServices;
using AFM = Autodesk.Aec.Modeler;
using ACRX = Autodesk.AutoCAD.Runtime;
 

namespace Autodesk.Aec.Arch.Geometry
{
    public sealed class SlabLoopCollection : IList
    {
        /// <summary>
        /// The face that owns the native loops; every member goes through its native object.
        /// </summary>
        private SlabFace m_pSlabFace;

        #region public methods
        internal SlabLoopCollection(SlabFace pSlabFace)
        {
            m_pSlabFace = pSlabFace;
        }

        /// <summary>
        /// Copies all objects to an array
        /// </summary>
        public void CopyTo(SlabLoop[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        #endregion

        #region private methods (ICollections)
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new ArgumentNullException("array");
            if (1 != array.Rank)
                throw new ArgumentException(null, "array");
            // An index equal to array.Length is rejected even when there is nothing to copy, so
            // copying an empty collection into an empty array throws.
            if (0 > index || index >= array.Length)
                throw new ArgumentOutOfRangeException("index");
            // Room check: 3 loops at index 2 need a length of 5, so an array of 4 throws
            // ArgumentException.
            if (Count + index > array.Length)
                throw new ArgumentException();
            // Count is read again from the native face on each pass.
            for (int i = 0; i < Count; i++)
            {
                // Goes through the IList indexer, so each element gets the same range check and
                // wrapper as this[i].
                array.SetValue(((IList)this)[i], index + i);
            }
        }

        object ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        bool ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region private methods (IList)
        /// <summary>
        /// Reported as growable and writable, yet only Add, RemoveAt and Clear change the
        /// collection; the other mutators throw.
        /// </summary>
        bool IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        object IList.this[int i]
        {
            get
            {
                return this[i];
            }
            set
            {
                // The cast comes before the typed setter, so a non-SlabLoop throws
                // InvalidCastException and a SlabLoop throws InvalidOperationException.
                this[i] = (SlabLoop)value;
            }
        }

        /// <summary>
        /// Adds a SlabLoop object to the end of the collection
        /// </summary>
        /// <param name="value">New SlabLoop to add</param>
        /// <returns>Index of the newly added item</returns>
        /// <remarks>The collection will automatically dispose of the new object.
        /// The object passed to this method will no longer be usable.</remarks>
        public int Add(SlabLoop value)
        {
            unsafe
            {
                // The native add comes first; if it throws, the wrapper keeps ownership of its
                // loop.
                NativeMethods.SlabFaceAddLoop(m_pSlabFace.GetImpObj(), value.GetImpObj());
            }
            // After this the wrapper no longer deletes the native loop, which now belongs to the
            // face.
            ACRX.Interop.SetAutoDelete(value, false);
            // Assumes the loop went to the end: with 4 loops after the add, this returns 3.
            return Count - 1;
        }

        int IList.Add(Object value)
        {
            return Add((SlabLoop)value);
        }

        /// <summary>
        /// Inherited from IList, this method is not supported.
        /// </summary>
        public bool Contains(SlabLoop value)
        {
            throw new InvalidOperationException();
        }

        bool IList.Contains(Object value)
        {
            // Casts before the typed call, so a wrong type throws InvalidCastException rather than
            // InvalidOperationException.
            return Contains((SlabLoop)value);
        }

        /// <summary>
        /// Inherited from IList, this method is not supported.
        /// </summary>
        public int IndexOf(SlabLoop value)
        {
            throw new InvalidOperationException();
        }

        int IList.IndexOf(Object value)
        {
            return IndexOf((SlabLoop)value);
        }

        /// <summary>
        /// Inherited from IList, this method is not supported.
        /// </summary>
        public void Insert(int index, SlabLoop value)
        {
            throw new InvalidOperationException();
        }
        void IList.Insert(int index, Object value)
        {
            Insert(index, (SlabLoop)value);
        }

        /// <summary>
        /// Inherited from IList, this method is not supported.
        /// </summary>
        public void Remove(SlabLoop value)
        {
            throw new InvalidOperationException();
        }
        void IList.Remove(Object value)
        {
            this.Remove((SlabLoop)value);
        }


        #endregion

        #region private methods (IEnumerable)
        /// <summary>
        /// Returns an IEnumerator object that can be used to iterate the collection.
        /// </summary>
        /// <returns>An enumerator for the collection.</returns>
        public IEnumerator GetEnumerator()
        {
            return new SlabLoopCollectionEnumerator(this);
        }


        #endregion

        #region public properties (ICollection)
        /// <summary>
        /// Gets the number of objects in this collection.
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public int Count
        {
            get
            {
                unsafe
                {
                    // Not cached; every read asks the native face, so external changes show at
                    // once.
                    return NativeMethods.SlabFaceGetLoopCount(m_pSlabFace.GetImpObj());
                }
            }
        }
        #endregion

        #region public properties (IList)
        /// <summary>
        /// Accesses the object at the given index
        /// </summary>
        /// <param name="index">An int value starting at 0</param>
        /// <returns>The object at the given index, or null</returns>
        [System.ComponentModel.Category("Miscellaneous")]
        public SlabLoop this[int index]
        {
            get
            {

                // Allowed range is 0 to Count - 1 against the live count; an empty face rejects
                // every index.
                if (index >= Count || index < 0)
                    throw new ArgumentOutOfRangeException("index");
                unsafe
                {
                    AecGeSlabLoop *retVal = NativeMethods.SlabFaceGetLoopAt(m_pSlabFace.GetImpObj(), index);
                    // A null native pointer gives null; otherwise the wrapper does not
                    // auto-delete, so disposing it leaves the face's loop intact.
                    return (retVal == null) ? null : (SlabLoop)ACRX.RXObject.Create(new IntPtr(retVal), false);
                }
            }
            set
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Removes an object at a given index, the object will not be disposed.
        /// </summary>        
        public void RemoveAt(int index)
        {
            // Same range rule as the indexer, checked before the native removal.
            if (index >= Count || index < 0)
                throw new ArgumentOutOfRangeException("index");
            unsafe
            {
                NativeMethods.SlabFaceRemoveLoopAt(m_pSlabFace.GetImpObj(), index);
            }
        }
        #endregion

        #region public properties (IList)
        /// <summary>
        /// Clears the collection
        /// </summary>        
        public void Clear()
        {
            unsafe
            {
                NativeMethods.SlabFaceClearLoops(m_pSlabFace.GetImpObj());
            }
        }
        #endregion
    }
}
