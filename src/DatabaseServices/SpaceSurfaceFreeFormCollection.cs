/*
 * Presents a Space's native free-form surfaces as a read-only, non-generic IList. It follows the
 * same pattern as the plain surface list: the native count and items are fetched on every call.
 * Items are wrapped through RXObject.Create with autoDelete false, so the space keeps ownership.
 * Copying out with CopyTo works. Every mutating or searching member throws
 * InvalidOperationException, even though IsReadOnly reports false.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed class SpaceSurfaceFreeFormCollection : IList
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
				// The cast rejects a value of the wrong type with InvalidCastException before the
				// InvalidOperationException.
				_ = (SpaceSurfaceFreeForm)value;
				throw new InvalidOperationException();
			}
		}

		[global::System.ComponentModel.Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Space.NativeGetSurfaceFreeFormCount(m_pSpace.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[global::System.ComponentModel.Category("Miscellaneous")]
		public unsafe SpaceSurfaceFreeForm this[int index]
		{
			get
			{
				// The count is taken once, so an item removed natively between this read and the
				// fetch is not detected here.
				int count = Count;
				AecFreeformSpaceSurface* ptr;
				if (index >= 0 && index < count)
				{
					ptr = Space.NativeGetSurfaceFreeForm(m_pSpace.GetImpObj(), index);
					if (ptr != null)
					{
						// The wrapper's type comes from the native object's runtime class. A null
						// native pointer returns null instead of throwing.
						SpaceSurfaceFreeForm result = (SpaceSurfaceFreeForm)RXObject.Create((IntPtr)ptr, false);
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

		internal SpaceSurfaceFreeFormCollection(Space pSpace)
		{
			m_pSpace = pSpace;
		}

		public void CopyTo(SpaceSurfaceFreeForm[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// The checks run in order: null array, rank not 1, negative index, index at or past the
		/// end, then room for all items. With length 3, index 1 and Count 3, 3 + 1 &gt; 3 throws
		/// ArgumentException. Index 0 into an empty array also throws, whatever Count is. Each loop
		/// step calls the indexer, which reads the native count again.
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

		public int Add(SpaceSurfaceFreeForm value)
		{
			throw new InvalidOperationException();
		}

		int IList.Add(object value)
		{
			_ = (SpaceSurfaceFreeForm)value;
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(SpaceSurfaceFreeForm value)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			_ = (SpaceSurfaceFreeForm)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(SpaceSurfaceFreeForm value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			_ = (SpaceSurfaceFreeForm)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, SpaceSurfaceFreeForm value)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			_ = (SpaceSurfaceFreeForm)value;
			throw new InvalidOperationException();
		}

		public void Remove(SpaceSurfaceFreeForm value)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			_ = (SpaceSurfaceFreeForm)value;
			throw new InvalidOperationException();
		}

		public IEnumerator GetEnumerator()
		{
			return new SpaceSurfaceFreeFormCollectionEnumerator(this);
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
