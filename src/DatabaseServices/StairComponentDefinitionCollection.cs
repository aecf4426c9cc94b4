/*
 * Exposes the component definitions stored in a stair style as a non-generic list, reading and
 * changing them through the style's native object and keeping no managed copy. Every member goes
 * through m_pStyle.GetImpObj(), so Count, the indexer and the enumerator reflect the native state
 * at the moment of each call. Add hands ownership of the native definition to the style, while
 * reads return wrappers that do not own what they wrap. Removal works by index, and Remove first
 * turns a definition into an index through its id. Contains, Insert and the indexer setter throw
 * InvalidOperationException.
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
	public sealed class StairComponentDefinitionCollection : System.Collections.IList
	{
        internal StairComponentDefinitionCollection(StairStyle pStyle)
            : base()
        {
            // The style is the only state, so the collection holds no items of its own and depends
            // on that style for every answer.
            m_pStyle = pStyle;
        }

        #region ICollection methods

        public void CopyTo(StairComponentDefinition[] array, int index)
        {
            ((System.Collections.ICollection)this).CopyTo(array, index);
        }

        /// <summary>
        /// Rejects a null or multi-dimensional array, a start index outside the array, and a
        /// collection too long for the room left. For example, 3 items at index 2 of a 4-slot array
        /// fail because 3 + 2 &gt; 4. Because index must be below array.Length, copying into an
        /// empty array throws even when the collection is empty.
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

            // Count is asked of the native style on each pass, and each this[i] builds a fresh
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
            // The cast runs first, so a value of another type fails with InvalidCastException; a
            // matching one reaches the typed setter, which throws InvalidOperationException.
            set { this[i] = (StairComponentDefinition)value; }
        }

        /// <summary>
        /// Adds a StairComponentDefinition to the end of the collection
        /// </summary>
        /// <param name="value">The <Acad>StairComponentDefinition</Acad> to add to the collection.</param>
        /// <returns>If successful, the index of the newly-added item</returns>
        public unsafe int Add(StairComponentDefinition value)
        {
            // Interop.Check throws if the native add reports failure; the next line is then
            // skipped, and the caller's wrapper still owns the definition.
            Interop.Check(m_pStyle.GetImpObj()->AecStairStyleDefComponentsAddComponentDef(value.GetImpObj()));
            // Clearing auto-delete stops disposal of the managed wrapper from freeing a definition
            // the style now holds.
            Interop.SetAutoDelete(value, false);
            // The result is the last position: with 3 definitions before the call, Count becomes 4
            // and 3 is returned.
            return Count - 1;
        }

        int System.Collections.IList.Add(object value)
        {
            return this.Add((StairComponentDefinition)value);
        }

		public bool Contains(StairComponentDefinition value)
		{
            throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(object value)
		{
			return this.Contains((StairComponentDefinition)value);
		}

        /// <summary>
        /// Returns the collection position of a StairComponentDefinition
        /// </summary>
        /// <param name="value">The <Acad>StairComponentDefinition</Acad> whose position should be returned.</param>
        /// <returns>The index of the item, or -1 if the item is not in the collection.</returns>
        public unsafe int IndexOf(StairComponentDefinition value)
        {
            // The native lookup matches on the definition's id rather than on the managed wrapper,
            // and returns whatever index the style reports for that id.
            return m_pStyle.GetImpObj()->AecStairStyleDefComponentsGetComponentDefIndex(value.GetImpObj()->AecStairCompDefGetId());
        }

		int System.Collections.IList.IndexOf(object value)
		{
			return this.IndexOf((StairComponentDefinition)value);
		}

		public void Insert(int index, StairComponentDefinition value)
		{
            throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			this.Insert(index, (StairComponentDefinition)value);
		}

        /// <summary>
        /// Removes a StairComponentDefinition from the collection
        /// </summary>
        /// <param name="value">The <Acad>StairComponentDefinition</Acad> to remove from the collection.</param>
        public unsafe void Remove(StairComponentDefinition value)
        {
            // A definition the style does not report, shown by an index of -1, is rejected before
            // any native removal.
            int nIndex = IndexOf(value);
            if (nIndex == -1)
            {
                throw new System.ArgumentException(null, "value");
            }

            m_pStyle.GetImpObj()->AecStairStyleDefComponentsRemoveComponentDef(nIndex);
		}

		void System.Collections.IList.Remove(object value)
		{
			this.Remove((StairComponentDefinition)value);
		}

		#endregion Ilist methods

        public IEnumerator GetEnumerator()
        {
			return new StairComponentDefinitionCollectionEnumerator(this);
        }

        /// <summary>
        /// Return the number of items in the collection.
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                return m_pStyle.GetImpObj()->AecStairStyleDefComponentsGetComponentDefsCount();
            }
        }

        /// <summary>
        /// Return the item at the given index
		/// </summary>
		/// <param name="index">The index to retrieve from</param>
        /// <exception cref="ArgumentOutOfRangeException">index is out of the valid range</exception>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe StairComponentDefinition this[int index]
        {
            get
            {
                int nCount = Count;
                if (index < 0 || index >= nCount)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                StairComponentDefinition definition;
                // The native pointer can be null, in which case null is returned instead of a
                // wrapper.
                AecStairCompDef* pDefinition = m_pStyle.GetImpObj()->AecStairStyleDefComponentsGetComponentDef(index);
                if(pDefinition != null)
                {
                    // Passing false leaves the definition owned by the style, so disposing the
                    // returned wrapper does not delete it.
                    definition = (StairComponentDefinition)RXObject.Create(new IntPtr(pDefinition), false );
                }
                else
                {
                    definition = null;
                }
                
                return definition;
            }
            set
            {
                // Replacing an item in place is not supported; the list changes only through Add,
                // Remove, RemoveAt and Clear.
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Removes an item from a given position in the collection
        /// </summary>
        /// <param name="index">The index of the item to remove.</param>
        public unsafe void RemoveAt(int index)
        {
            // The bound is checked here so that an index outside 0 to Count - 1 throws
            // ArgumentOutOfRangeException before reaching the native removal.
            int nCount = Count;
            if (index < 0 || index >= nCount)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            m_pStyle.GetImpObj()->AecStairStyleDefComponentsRemoveComponentDef(index);
        }

        public unsafe void Clear()
        {
            // Walks from the last index down so each removal leaves the lower indices unchanged.
            // With 3 items it removes 2, then 1, then 0; with an empty style the test fails at
            // once and nothing is removed.
            for (int i = Count; --i > -1;)
            {
                m_pStyle.GetImpObj()->AecStairStyleDefComponentsRemoveComponentDef(i);
            }
        }

        /// <summary>
        /// Set once by the constructor and used by every member to reach the native style.
        /// </summary>
        internal StairStyle m_pStyle;
    }
}
