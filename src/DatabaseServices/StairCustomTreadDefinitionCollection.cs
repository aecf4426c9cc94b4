/*
 * Presents a custom stair creator's tread definitions as a read-only list. Nothing is cached:
 * Count and each indexed read call into the creator's native object every time, so the view
 * follows the native state. Reading members work. Setting an item, Add, Insert, Remove, RemoveAt
 * and Clear throw InvalidOperationException, and so do Contains and IndexOf.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using System.Collections;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed partial class StairCustomTreadDefinitionCollection : ICollection, IEnumerable, IList
	{
		/// <summary>
		/// The creator whose native object backs every read; it is set once by the internal
		/// constructor.
		/// </summary>
		private StairCreatorCustom m_pCreator;

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Module1.gfi(m_pCreator.GetImpObj());
				GC.KeepAlive(this);
				return result;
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

		/// <summary>
		/// No lock object is offered, which matches IsSynchronized being false.
		/// </summary>
		object ICollection.SyncRoot => null;

		bool IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				// IsReadOnly is true while IsFixedSize is false: callers cannot change the list,
				// yet Count is re-read on each access and is not fixed.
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

		[Category("Miscellaneous")]
		public unsafe StairCustomTreadDefinition this[int index]
		{
			get
			{
				AecStairCustomTreadDef* ptr;
				int count = Count;
				// Valid indexes run from 0 to Count - 1. With Count 3, index 2 is fetched, while
				// index 3 or -1 throws ArgumentOutOfRangeException.
				if (index >= 0 && index < count)
				{
					ptr = Module1.gfh(m_pCreator.GetImpObj(), index);
					// An in-range index whose native lookup gives null returns null rather than
					// throwing.
					if (ptr != null)
					{
						StairCustomTreadDefinition result = (StairCustomTreadDefinition)RXObject.Create((IntPtr)(void*)ptr, false);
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

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// The cast runs first, so a value of the wrong type raises InvalidCastException
				// before the InvalidOperationException.
				StairCustomTreadDefinition stairCustomTreadDefinition = (StairCustomTreadDefinition)value;
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Forwards to the ICollection CopyTo through an interface cast.
		/// </summary>
		public void CopyTo(StairCustomTreadDefinition[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		public int Add(StairCustomTreadDefinition value)
		{
			throw new InvalidOperationException();
		}

		int IList.Add(object value)
		{
			StairCustomTreadDefinition stairCustomTreadDefinition = (StairCustomTreadDefinition)value;
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public bool Contains(StairCustomTreadDefinition value)
		{
			throw new InvalidOperationException();
		}

		[return: MarshalAs(UnmanagedType.I1)]
		bool IList.Contains(object value)
		{
			StairCustomTreadDefinition stairCustomTreadDefinition = (StairCustomTreadDefinition)value;
			throw new InvalidOperationException();
		}

		public int IndexOf(StairCustomTreadDefinition value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(object value)
		{
			StairCustomTreadDefinition stairCustomTreadDefinition = (StairCustomTreadDefinition)value;
			throw new InvalidOperationException();
		}

		public void Insert(int index, StairCustomTreadDefinition value)
		{
			throw new InvalidOperationException();
		}

		void IList.Insert(int index, object value)
		{
			StairCustomTreadDefinition stairCustomTreadDefinition = (StairCustomTreadDefinition)value;
			throw new InvalidOperationException();
		}

		public void Remove(StairCustomTreadDefinition value)
		{
			throw new InvalidOperationException();
		}

		void IList.Remove(object value)
		{
			StairCustomTreadDefinition stairCustomTreadDefinition = (StairCustomTreadDefinition)value;
			throw new InvalidOperationException();
		}

		/// <summary>
		/// Each call returns a fresh enumerator bound to this collection.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new StairCustomTreadDefinitionCollectionEnumerator(this);
		}

		public void RemoveAt(int index)
		{
			throw new InvalidOperationException();
		}

		public void Clear()
		{
			throw new InvalidOperationException();
		}

		internal StairCustomTreadDefinitionCollection(StairCreatorCustom pCreator)
		{
			m_pCreator = pCreator;
		}
	}
}
