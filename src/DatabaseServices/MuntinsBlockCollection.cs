/*
 * Presents the muntins blocks held by a native display-properties object as a non-generic IList.
 * Nothing is cached on the managed side: Count and the indexer go to the native owner on every
 * call, and Add, Remove, RemoveAt and Clear change the native list directly. Reads hand back
 * non-owning wrappers, and Add gives ownership of the block to the native owner. Insert and the
 * object indexer's setter always throw, so items can only be appended or removed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed class MuntinsBlockCollection : IList
	{
		/// <summary>
		/// Owning properties object; every native call goes through its pointer, so the collection
		/// is only valid while that object is.
		/// </summary>
		private DisplayPropertiesOpeningBase m_openingBaseProps;

		internal MuntinsBlockCollection(DisplayPropertiesOpeningBase openingBaseProps)
		{
			m_openingBaseProps = openingBaseProps;
		}

		public void CopyTo(MuntinsBlock[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		void ICollection.CopyTo(Array array, int index)
		{
			if (null == array)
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
			// Example: Count 3, array length 5, index 2 gives 5, which fits; index 3 gives 6 and
			// throws. An empty target array is rejected by the earlier index check even when Count
			// is 0.
			if (Count + index > array.Length)
			{
				throw new ArgumentException();
			}
			int i = 0;
			if (0 < Count)
			{
				do
				{
					// Count is read again from native on every pass, so the loop sees the live
					// size.
					array.SetValue(this[i], i + index);
					i++;
				}
				while (i < Count);
			}
			GC.KeepAlive(this);
		}

		object ICollection.SyncRoot => null;

		bool ICollection.IsSynchronized => false;

		bool IList.IsFixedSize => false;

		bool IList.IsReadOnly => false;

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// Replacing an element by position is not supported; use RemoveAt and Add instead.
				throw new System.InvalidOperationException();
			}
		}

		/// <summary>
		/// Appends the block natively; Interop.Check turns a failure status into an exception
		/// before ownership changes.
		/// </summary>
		public unsafe int Add(MuntinsBlock value)
		{
			AecDbDispPropsOpeningBase* ownerPtr = m_openingBaseProps.GetImpObj();
			AecMuntinsBlock* valuePtr = value.GetImpObj();
			Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.eln(ownerPtr, valuePtr));
			// Turns off auto-delete so the managed wrapper no longer frees a block the native
			// owner now holds.
			Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
			// The index returned is the last position, computed from Count read after the add.
			return Count - 1;
		}

		int IList.Add(object value)
		{
			return Add((MuntinsBlock)value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(MuntinsBlock value)
		{
			int i = 0;
			if (0 < Count)
			{
				do
				{
					// this[i] builds a wrapper on each read, so the match depends on how ==
					// compares MuntinsBlock wrappers.
					if (this[i] == value)
					{
						return true;
					}
					i++;
				}
				while (i < Count);
			}
			GC.KeepAlive(this);
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			return Contains((MuntinsBlock)value);
		}

		public int IndexOf(MuntinsBlock value)
		{
			int i = 0;
			if (0 < Count)
			{
				do
				{
					if (this[i] == value)
					{
						return i;
					}
					i++;
				}
				while (i < Count);
			}
			GC.KeepAlive(this);
			return -1;
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((MuntinsBlock)value);
		}

		void IList.Insert(int index, object value)
		{
			// Positional insertion is not offered; Add only appends.
			throw new InvalidOperationException();
		}

		public unsafe void Remove(MuntinsBlock value)
		{
			// A block that is not found makes the call do nothing rather than throw.
			int index = IndexOf(value);
			if (index >= 0)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.elm(m_openingBaseProps.GetImpObj(), index));
			}
			GC.KeepAlive(this);
		}

		void IList.Remove(object value)
		{
			Remove((MuntinsBlock)value);
		}

		public IEnumerator GetEnumerator()
		{
			return new MuntinsBlockCollectionEnumerator(this);
		}

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				// Read from the native owner on every call; nothing is cached.
				int result = Module1.elq(m_openingBaseProps.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe MuntinsBlock this[int index]
		{
			get
			{
				int count = Count;
				if (index >= 0 && index < count)
				{
					// Pointer is wrapped with autoDelete false, so the returned object never frees
					// the block the owner keeps; a null native pointer yields null.
					AecMuntinsBlock* valuePtr = Module1.elp(m_openingBaseProps.GetImpObj(), index);
					if (valuePtr != null)
					{
						IntPtr valueIntPtr = (IntPtr)(void*)valuePtr;
						MuntinsBlock result = (MuntinsBlock)Autodesk.AutoCAD.Runtime.RXObject.Create(valueIntPtr, false);
						GC.KeepAlive(this);
						return result;
					}
					GC.KeepAlive(this);
					return null;
				}
				throw new ArgumentOutOfRangeException("index");
			}
		}

		public unsafe void RemoveAt(int index)
		{
			int count = Count;
			if (index >= 0 && index < count)
			{
				Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.elm(m_openingBaseProps.GetImpObj(), index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}

		public unsafe void Clear()
		{
			// Count is taken once and index 0 is removed that many times; for 3 blocks this is
			// three removals at 0. A failed removal throws and leaves the remaining blocks in
			// place.
			int count = Count;
			if (0 < count)
			{
				int remaining = count;
				do
				{
					Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.elm(m_openingBaseProps.GetImpObj(), 0));
					remaining--;
				}
				while ((uint)remaining > 0u);
			}
			GC.KeepAlive(this);
		}
	}
}
