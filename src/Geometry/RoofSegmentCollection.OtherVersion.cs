/*
 * Presents the segments of a roof profile as a list backed by the profile's native object. Count
 * and the indexer query the profile on every call, and CopyTo and the enumerator build on them.
 * The only changes allowed are RemoveAt and Clear. Add, Insert, Contains, IndexOf, Remove and the
 * indexer setter throw InvalidOperationException, so segments cannot be added or searched through
 * this list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.Aec.Geometry;

namespace Autodesk.Aec.Arch.Geometry
{
	/// <summary>
	/// AutoCAD.NET strongly typed collection of RoofSegment objects representing a RoofProfile.
	/// </summary>
	public sealed class RoofSegmentCollection : System.Collections.IList
	{
		/// <summary>
		/// Constructor
		/// </summary>
		internal RoofSegmentCollection(RoofProfile pProfile)
		{
			// The profile is the only state; the collection keeps no segments of its own.
			m_pProfile = pProfile;
		}

		#region ICollection methods

		public void CopyTo(RoofSegment[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array, index);
		}

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			if (null == array)
			{
				throw new ArgumentNullException("array");
			}

			if (array.Rank != 1)
			{
				throw new ArgumentException(null, "array");
			}
			// A negative start, or one at or past the end, throws ArgumentOutOfRangeException, so
			// an empty array is always refused.
			if (index < 0 || index >= array.Length)
			{
				throw new ArgumentOutOfRangeException("index");
			}

			// For example, 4 segments from index 1 of a 4-slot array need 5 slots, so this throws
			// ArgumentException.
			if (Count + index > array.Length)
			{
				throw new ArgumentException();
			}

			// Each pass re-reads Count from the profile and wraps segment i anew.
			for (int i = 0; i < Count; ++i)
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
			set { this[i] = (RoofSegment)value; }
		}

		public int Add(RoofSegment value)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.Add(object value)
		{
			return this.Add((RoofSegment)value);
		}

		public bool Contains(RoofSegment value)
		{
			throw new System.InvalidOperationException();
		}

		bool System.Collections.IList.Contains(object value)
		{
			return this.Contains((RoofSegment)value);
		}

		public int IndexOf(RoofSegment value)
		{
			throw new System.InvalidOperationException();
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return this.IndexOf((RoofSegment)value);
		}

		public void Insert(int index, RoofSegment value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			this.Insert(index, (RoofSegment)value);
		}

		public void Remove(RoofSegment value)
		{
			throw new System.InvalidOperationException();
		}

		void System.Collections.IList.Remove(object value)
		{
			this.Remove((RoofSegment)value);
		}

		#endregion Ilist methods

		public IEnumerator GetEnumerator()
		{
			return new RoofSegmentCollectionEnumerator(this);
		}

		/// <summary>
		/// Return the number of items in the collection.
		/// </summary>
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				return m_pProfile.GetImpObj()->AecGeRoofProfileGetSegmentsCount();
			}
		}

		/// <summary>
		/// Return the item at the given index
		/// </summary>
		/// <param name="index">The index to retrieve from</param>
        /// <exception cref="ArgumentOutOfRangeException">index is out of the valid range</exception>
		[System.ComponentModel.Category("Miscellaneous")]
		public unsafe RoofSegment this[int index]
		{
			get
			{
				// Valid indexes run from 0 to one below the native segment count.
				if ((index < 0) 
					|| (index >= m_pProfile.GetImpObj()->AecGeRoofProfileGetSegmentsCount())
					)
				{
					throw new ArgumentOutOfRangeException("index");
				}

				RoofSegment pReturnVal;
				AecGeRoofSegment* pAecSegment = m_pProfile.GetImpObj()->AecGeRoofProfileGetSegment(index);
				if(pAecSegment != null)
				{
					// A non-null segment is wrapped with false, so the profile keeps ownership and
					// disposing the wrapper does not free it; a null pointer gives null.
					pReturnVal = (RoofSegment)RXObject.Create(new IntPtr(pAecSegment), false );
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

		public unsafe void RemoveAt(int index)
		{
			// An out-of-range index throws before reaching the native removal.
			if ( (index < 0) 
				|| (index >= m_pProfile.GetImpObj()->AecGeRoofProfileGetSegmentsCount())
				)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			m_pProfile.GetImpObj()->AecGeRoofProfileRemoveSegment(index);
		}

		public unsafe void Clear()
		{
			// Counts down from the last segment so removals never shift the indices still to go.
			// With 3 segments it removes 2, 1 and 0; with none it does nothing.
			for (int i = (int)m_pProfile.GetImpObj()->AecGeRoofProfileGetSegmentsCount(); --i >= 0; )
			{
				m_pProfile.GetImpObj()->AecGeRoofProfileRemoveSegment(i);
			}
		}

		/// <summary>
		/// Set once by the constructor; every member reaches the native profile through it.
		/// </summary>
		internal RoofProfile m_pProfile;
	}
}
