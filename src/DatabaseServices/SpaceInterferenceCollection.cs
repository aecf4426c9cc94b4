/*
 * Presents a Space's native interference list as a non-generic IList. No items are cached: Count
 * and the indexer ask native code on every call. Only Add, RemoveAt and Clear change the list, and
 * they work on the native data directly. Contains, IndexOf, Insert, Remove and both indexer
 * setters throw InvalidOperationException. Enumeration goes through
 * SpaceInterferenceCollectionEnumerator, and the typed CopyTo delegates to the ICollection
 * overload.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Aec.ApplicationServices;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed partial class SpaceInterferenceCollection : IList
	{
		/// <summary>
		/// This is the owning space, and every native call goes through its pointer.
		/// </summary>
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
				// The cast makes a value of the wrong type throw InvalidCastException before the
				// InvalidOperationException.
				_ = (SpaceInterference)value;
				throw new InvalidOperationException();
			}
		}

		public unsafe int Count
		{
			get
			{
				int result = Space.NativeGetInterferencesCount(m_pSpace.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe SpaceInterference this[int index]
		{
			get
			{
				// The index is checked against the live native count. With 3 interferences, index
				// 3 or -1 throws ArgumentOutOfRangeException.
				if (index >= 0 && index < Space.NativeGetInterferencesCount(m_pSpace.GetImpObj()))
				{
					AecInterferenceEntityData* ptr = Space.NativeGetInterference(m_pSpace.GetImpObj(), index);
					if (ptr != null)
					{
						IntPtr unmanagedPointer = new IntPtr(ptr);
						// autoDelete is false, so the native entry stays owned by the space and
						// this wrapper does not free it.
						SpaceInterference result = new SpaceInterference(unmanagedPointer, false);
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

		internal SpaceInterferenceCollection(Space pSpace)
		{
			m_pSpace = pSpace;
		}

		public void CopyTo(SpaceInterference[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// After the native add succeeds, the value's autoDelete is cleared so its wrapper will not
		/// free the entry the space now holds. If Check throws, the value keeps ownership. The
		/// method returns Count - 1 read after the add, so a list growing from 3 to 4 returns 3.
		/// </summary>
		public unsafe int Add(SpaceInterference value)
		{
			AecDbSpace* impObj = m_pSpace.GetImpObj();
			AecInterferenceEntityData* pInterference = value.GetImpObj();
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeAddInterference(impObj, pInterference));
			global::Autodesk.AutoCAD.Runtime.Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
			return Count - 1;
		}

		int IList.Add(object value)
		{
			return Add((SpaceInterference)value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(SpaceInterference value)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			_ = (SpaceInterference)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(SpaceInterference value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			_ = (SpaceInterference)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, SpaceInterference value)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			_ = (SpaceInterference)value;
			throw new InvalidOperationException();
		}

		public void Remove(SpaceInterference value)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			_ = (SpaceInterference)value;
			throw new InvalidOperationException();
		}

		public IEnumerator GetEnumerator()
		{
			return new SpaceInterferenceCollectionEnumerator(this);
		}

		/// <summary>
		/// The index is not checked here. Native code decides, and a failing status throws.
		/// </summary>
		public unsafe void RemoveAt(int index)
		{
			global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeRemoveInterference(m_pSpace.GetImpObj(), index));
			GC.KeepAlive(this);
		}

		public unsafe void Clear()
		{
			// Removes entries from the last to the first so the remaining indexes do not shift
			// during the loop. With 3 entries it removes 2, then 1, then 0. A count of 0 skips the
			// loop, and a failure part way through leaves the earlier removals in place.
			int index = Space.NativeGetInterferencesCount(m_pSpace.GetImpObj()) - 1;
			if (index >= 0)
			{
				do
				{
					global::Autodesk.AutoCAD.Runtime.Interop.Check((int)Space.NativeRemoveInterference(m_pSpace.GetImpObj(), index));
					index--;
				}
				while (index >= 0);
			}
			GC.KeepAlive(this);
		}
	}
}
