/*
 * Presents the width constraints of a stair as a read-only, fixed-size list backed by the stair's
 * native object. Count and the indexer ask the native stair on every call, and CopyTo and the
 * enumerator are built on those two members. Every method that would change or search the list
 * throws InvalidOperationException, matching the true values reported by IsFixedSize and
 * IsReadOnly. This covers Add, Remove, RemoveAt, Insert, Clear, Contains, IndexOf and the indexer
 * setter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed class StairWidthConstraintCollection : System.Collections.IList
	{
        internal StairWidthConstraintCollection(Stair pStair)
        {
            // The stair is the only state; nothing is cached, so each read sees the constraints as
            // they are at that moment.
            m_pStair = pStair;
        }

        #region ICollection methods

        public void CopyTo(StairWidthConstraint[] array, int index)
        {
            ((System.Collections.ICollection)this).CopyTo(array, index);
        }

        /// <summary>
        /// Rejects a null or multi-dimensional array, an index below zero or at or past the array's
        /// end, and a list too long for the space left. For instance, 2 constraints at index 3 of a
        /// 4-slot array fail because 2 + 3 &gt; 4. An empty array is always refused, because no
        /// index can be below a length of zero.
        /// </summary>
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
            if(index < 0)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if(index >= array.Length)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            if(Count + index > array.Length)
            {
                throw new ArgumentException();
            }

            // Each pass re-reads Count from the native stair and wraps item i anew.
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

        /// <summary>
        /// Both flags are true, telling IList callers that no change in size or content is possible
        /// through this list.
        /// </summary>
        bool System.Collections.IList.IsFixedSize { get { return true; } }

        bool System.Collections.IList.IsReadOnly { get { return true; } }

        object System.Collections.IList.this[int i]
        {
            get { return this[i]; }
            // A value of the wrong type fails the cast first; a matching one reaches the typed
            // setter and gets InvalidOperationException.
            set { this[i] = (StairWidthConstraint)value; }
        }

        public int Add(StairWidthConstraint value)
        {
            throw new System.InvalidOperationException();
		}

        int System.Collections.IList.Add(object value)
        {
            return this.Add((StairWidthConstraint)value);
        }

		public bool Contains(StairWidthConstraint value)
		{
            throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(object value)
		{
			return this.Contains((StairWidthConstraint)value);
		}

        public int IndexOf(StairWidthConstraint value)
        {
            throw new System.InvalidOperationException();
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return this.IndexOf((StairWidthConstraint)value);
		}

		public void Insert(int index, StairWidthConstraint value)
		{
            throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			this.Insert(index, (StairWidthConstraint)value);
		}

        public void Remove(StairWidthConstraint value)
        {
            throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Remove(object value)
		{
			this.Remove((StairWidthConstraint)value);
		}

		#endregion Ilist methods

        public IEnumerator GetEnumerator()
        {
			return new StairWidthConstraintCollectionEnumerator(this);
        }

        /// <summary>
        /// Return the number of items in the collection.
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                // This same native count bounds the indexer, so valid indexes run from 0 to Count
                // - 1 for a given native state.
                return m_pStair.GetImpObj()->AecStairGenPropsGetWidthConstraintsCount();
            }
        }

        /// <summary>
        /// Return the item at the given index
		/// </summary>
		/// <param name="index">The index to retrieve from</param>
        /// <exception cref="ArgumentOutOfRangeException">index is out of the valid range</exception>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe StairWidthConstraint this[int index]
        {
            get
            {
                int nCount = Count;
                if (index < 0 || index >= nCount)
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                StairWidthConstraint constraint;
                // A null native pointer is returned as null instead of a wrapper.
                AecStairWidthConstraint* pConstraint = m_pStair.GetImpObj()->AecStairGenPropsGetWidthConstraints(index);
                if(pConstraint != null)
                {
                    // False leaves the constraint owned by the stair, so disposing the returned
                    // wrapper does not delete it.
                    constraint = (StairWidthConstraint)RXObject.Create(new IntPtr(pConstraint), false );
                }
                else
                {
                    constraint = null;
                }
 
                return constraint;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public void RemoveAt(int index)
        {
            throw new System.InvalidOperationException();
        }

        public void Clear()
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Set once by the constructor and read by Count and the indexer.
        /// </summary>
        internal Stair m_pStair;
	}
}
