using System;
using System.Collections;
using ACG = Autodesk.AutoCAD.Geometry;
using ACDB = Autodesk.AutoCAD.DatabaseServices;
using AFM = Autodesk.Aec.Modeler;
using ACRX = Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.Geometry
{
	/// <summary>
	/// A live IList view over the edges of one SlabLoop. Count and every element are read from the
	/// native loop on each access. The setter, Contains, IndexOf, Remove and RemoveAt all throw
	/// InvalidOperationException.
	/// </summary>
	public sealed class SlabEdgeCollection : IList
	{
		private SlabLoop m_pSlabLoop;

		#region public methods
		internal SlabEdgeCollection(SlabLoop pSlabLoop)
		{
			m_pSlabLoop = pSlabLoop;
		}

		/// <summary>
		/// Copies all objects to an array
		/// </summary>
		public void CopyTo(SlabEdge[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		#endregion

		#region private methods (ICollections)
		void ICollection.CopyTo(Array array, int index)
		{
			if(null==array)
				throw new ArgumentNullException("array");
			if(1 != array.Rank)
				throw new ArgumentException(null, "array");
			// The index must fall inside the target array even when there is nothing to copy, so
			// an empty collection still throws for a zero-length array.
			if(0 > index || index >= array.Length)
				throw new ArgumentOutOfRangeException("index");
			// The destination needs room for every element. For example, Count 3 at index 2 needs
			// a Length of at least 5.
			if(Count+index>array.Length)
				throw new ArgumentException();
			for(int i=0; i<Count; i++)
			{
				// Each element goes through the indexer, so Count is re-read from native on every
				// pass and every slot gets a new non-owning wrapper.
				array.SetValue(((IList)this)[i],index+i);
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return this;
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
				// This forwards to the typed setter, which always throws. The cast runs first, so
				// a wrong type gives InvalidCastException.
				this[i] = (SlabEdge)value;
			}
		}

		/// <summary>
		/// Adds a SlabEdge object to the end of the collection
		/// </summary>
		/// <param name="value">New SlabEdge to add</param>
		/// <returns>Index of the newly added item</returns>
		/// <remarks>The collection will automatically dispose of the new object.
		/// The object passed to this method will no longer be usable.</remarks>
		public int Add(SlabEdge value)
		{
			unsafe
			{
				// The last argument 1 appends at the end, which is why the index returned below is
				// Count-1.
				ACRX.Interop.Check(NativeMethods.SlabLoopAddEdge(m_pSlabLoop.GetImpObj(), value.GetImpObj(), 1));
			}
			// This runs only if Check did not throw; the loop now owns the native edge.
			ACRX.Interop.SetAutoDelete(value,false);
			return Count-1;
		}

		int IList.Add(Object value)
		{
			return Add((SlabEdge)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public bool Contains(SlabEdge value)
		{
			throw new InvalidOperationException();
		}

		bool IList.Contains(Object value)
		{
			return Contains((SlabEdge)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public int IndexOf(SlabEdge value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(Object value)
		{
			return IndexOf((SlabEdge)value);
		}

		/// <summary>
		/// Inserts a SlabEdge object at the given index
		/// </summary>
		/// <remarks>The object passed to this method will no longer be usable.</remarks>
		public void Insert(int index, SlabEdge value)
		{
			unsafe
			{
				// An index equal to the edge count is allowed and inserts at the end. With 3
				// edges, valid indices are 0 to 3.
				if(0 <= index && index <= NativeMethods.SlabLoopGetEdgeCount(m_pSlabLoop.GetImpObj()))
				{
					ACRX.Interop.Check(NativeMethods.SlabLoopInsertEdge(m_pSlabLoop.GetImpObj(), index,value.GetImpObj()));
					// Ownership passes to the loop only after a successful insert.
					ACRX.Interop.SetAutoDelete(value,false);
				}
				else
				{
					throw new ArgumentOutOfRangeException("index");
				}
			}
		}
		void IList.Insert(int index, Object value)
		{
			Insert(index, (SlabEdge)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public void Remove(SlabEdge value)
		{
			throw new InvalidOperationException();
		}
		void IList.Remove(Object value)
		{
			this.Remove((SlabEdge)value);
		}


		#endregion

		#region private methods (IEnumerable)
		/// <summary>
		/// Returns an IEnumerator object that can be used to iterate the collection.
		/// </summary>
		/// <returns>An enumerator for the collection.</returns>
		public IEnumerator GetEnumerator()
		{
			return new SlabEdgeCollectionEnumerator(this);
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
					return NativeMethods.SlabLoopGetEdgeCount(m_pSlabLoop.GetImpObj());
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
		public SlabEdge this[int index]
		{
			get
			{
				unsafe
				{
					if(0 <= index && index < NativeMethods.SlabLoopGetEdgeCount(m_pSlabLoop.GetImpObj()))
					{
						SlabEdge retVal;
						AecGeSlabEdge *ptr = NativeMethods.SlabLoopGetEdgeAt(m_pSlabLoop.GetImpObj(), index);
						// A null native pointer becomes a null element instead of an exception.
						if(ptr != null)
							retVal = (SlabEdge)ACRX.RXObject.Create(new IntPtr(ptr), false);
						else
							retVal = null;
						return retVal;
					}
					else
					{
						throw new ArgumentOutOfRangeException("index");
					}
				}
			}
			set
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public void RemoveAt(int index)
		{
			throw new InvalidOperationException();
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
				NativeMethods.SlabLoopClearEdges(m_pSlabLoop.GetImpObj());
			}
		}
		#endregion
	}
}
