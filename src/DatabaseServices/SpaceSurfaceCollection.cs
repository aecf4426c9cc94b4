/*
 * Presents a Space's native surfaces as a read-only, non-generic IList. Count and the indexer
 * query native code each time, and items are wrapped on demand with autoDelete false, so the space
 * keeps ownership. CopyTo is the only way to copy items out. Add, Contains, IndexOf, Insert,
 * Remove, RemoveAt, Clear and both setters throw InvalidOperationException, even though IsReadOnly
 * reports false.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed class SpaceSurfaceCollection : IList
	{
		private Space m_pSpace;

		bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		bool ICollection.IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot => null;

		bool IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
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
				// The cast makes a value of the wrong type throw InvalidCastException first.
				_ = (SpaceSurface)value;
				throw new InvalidOperationException();
			}
		}

		[global::System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Space.NativeGetSurfaceCount(m_pSpace.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[global::System.ComponentModel.Category("Miscellaneous")]
		public unsafe SpaceSurface this[int index]
		{
			get
			{
				// Count is read once, before the range check.
				int count = Count;
				AecSpaceSurface* ptr;
				if (index >= 0 && index < count)
				{
					ptr = Space.NativeGetSurface(m_pSpace.GetImpObj(), index);
					if (ptr != null)
					{
						// RXObject.Create builds a wrapper for the native object's runtime class,
						// which is then cast to SpaceSurface. A null native pointer gives null
						// instead.
						SpaceSurface result = (SpaceSurface)RXObject.Create((IntPtr)ptr, false);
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

		internal SpaceSurfaceCollection(Space pSpace)
		{
			m_pSpace = pSpace;
		}

		public void CopyTo(SpaceSurface[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Rejects a null array, a multi-dimensional array, a negative index and any index at or
		/// past the array's end. Because of that last check, an empty array with index 0 throws
		/// even when Count is 0. For a length-5 array at index 2 with Count 4, 4 + 2 &gt; 5 throws
		/// ArgumentException. The loop reads Count again natively on each step.
		/// </summary>
		void ICollection.CopyTo(Array array, int index)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			if (array.Rank != 1)
			{
				throw new ArgumentException(null, "array");
			}
			if (index < 0)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			if (index >= array.Length)
			{
				throw new ArgumentOutOfRangeException("index");
			}
			if (Count + index > array.Length)
			{
				throw new ArgumentException();
			}
			int i = 0;
			if (0 < Count)
			{
				do
				{
					array.SetValue(this[i], i + index);
				}
				while (++i < Count);
			}
			GC.KeepAlive(this);
		}

		public int Add(SpaceSurface value)
		{
			throw new InvalidOperationException();
		}

		int IList.Add(object value)
		{
			_ = (SpaceSurface)value;
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(SpaceSurface value)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			_ = (SpaceSurface)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(SpaceSurface value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			_ = (SpaceSurface)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, SpaceSurface value)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			_ = (SpaceSurface)value;
			throw new InvalidOperationException();
		}

		public void Remove(SpaceSurface value)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			_ = (SpaceSurface)value;
			throw new InvalidOperationException();
		}

		public IEnumerator GetEnumerator()
		{
			return new SpaceSurfaceCollectionEnumerator(this);
		}

		public void RemoveAt(int index)
		{
			throw new InvalidOperationException();
		}

		public void Clear()
		{
			throw new InvalidOperationException();
		}
	}
}
