/*
 * Gives a read-only list view of the treads of one stair component. Count and each indexed read go
 * to the component's native object on every call. An in-range index yields a new StairTread
 * wrapper built directly on the native pointer, or null if the native lookup returns none. Setting
 * an item throws InvalidOperationException, as do every add, insert, remove, clear, contains and
 * index lookup.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed partial class StairTreadCollection : ICollection, IEnumerable, IList
	{
		/// <summary>
		/// The component that supplies the native object for every read; it is fixed at
		/// construction.
		/// </summary>
		private StairComponent m_pComp;

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Module1.ghg(m_pComp.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe StairTread this[int index]
		{
			get
			{
				AecStairTread* ptr;
				// Count is read once here and the index is checked against it. With 4 treads,
				// indexes 0 to 3 are fetched and anything else throws ArgumentOutOfRangeException.
				int count = Count;
				if (index >= 0 && index < count)
				{
					ptr = Module1.ghf(m_pComp.GetImpObj(), index);
					if (ptr != null)
					{
						// Constructed directly as StairTread, so the returned object is exactly
						// that type.
						StairTread result = new StairTread((IntPtr)(void*)ptr, false);
						GC.KeepAlive(this);
						return result;
					}
					GC.KeepAlive(this);
					return null;
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				throw new InvalidOperationException();
			}
		}

		bool ICollection.IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot => null;

		bool IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return true;
			}
		}

		bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				return false;
			}
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// The cast comes first, so a value that is not a StairTread throws
				// InvalidCastException instead of InvalidOperationException.
				StairTread stairTread = (StairTread)value;
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Delegates to the ICollection CopyTo through an interface cast.
		/// </summary>
		public void CopyTo(StairTread[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		public int Add(StairTread value)
		{
			throw new InvalidOperationException();
		}

		int IList.Add(object value)
		{
			StairTread stairTread = (StairTread)value;
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public bool Contains(StairTread value)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.I1)]
		bool IList.Contains(object value)
		{
			StairTread stairTread = (StairTread)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(StairTread value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			StairTread stairTread = (StairTread)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, StairTread value)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			StairTread stairTread = (StairTread)value;
			throw new InvalidOperationException();
		}

		public void Remove(StairTread value)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			StairTread stairTread = (StairTread)value;
			throw new InvalidOperationException();
		}

		public IEnumerator GetEnumerator()
		{
			// Each enumeration gets its own enumerator over this collection.
			return new StairTreadCollectionEnumerator(this);
		}

		public void RemoveAt(int index)
		{
			throw new InvalidOperationException();
		}

		public void Clear()
		{
			throw new InvalidOperationException();
		}

		internal StairTreadCollection(StairComponent pComp)
		{
			m_pComp = pComp;
		}
	}
}
