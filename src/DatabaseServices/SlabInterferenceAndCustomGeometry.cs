/*
 * Wraps native slab interference and custom geometry objects, and exposes a slab's lists of them
 * as IList collections that pass every call through to the native slab. The collections hold only
 * the owning slab wrapper. Count, the indexer and removal ask the native object afresh on each
 * call, so no items are cached on the managed side. Add hands a native object to the slab and then
 * turns off the wrapper's auto-delete. Items read back through the indexer are wrapped with
 * autoDelete false. Search, insert, indexed set and Remove throw InvalidOperationException, and so
 * does Clear on the custom geometry list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Collections.Generic;
using System.Windows;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	[Wrapper("AecSlabInterference")]
	public class SlabInterference : ImpObject
	{
		/// <summary>
		/// Reinterprets the base class's unmanaged pointer as the native interference type.
		/// KeepAlive holds this wrapper reachable until the pointer has been read.
		/// </summary>
		internal unsafe AecSlabInterference* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecSlabInterference*)value;
		}
		/// <summary>
		/// autoDelete goes to the base class. The collection indexer passes false so the returned
		/// wrapper does not own an object the slab holds.
		/// </summary>
		protected internal SlabInterference(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		/// <summary>
		/// Builds an empty ObjectIdCollection, passes its native pointer to the native call and
		/// returns that same managed collection, so the result is whatever the native side leaves
		/// in it.
		/// </summary>
		public unsafe Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection GetEntityBlockRefPath()
		{
			Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection objectIdCollection = new Autodesk.AutoCAD.DatabaseServices.ObjectIdCollection();
			AecSlabInterference* interference = GetImpObj();
			NativeObjectIdCollection* idsImpObj;
			if (objectIdCollection != null)
			{
				IntPtr unmanagedObject = objectIdCollection.UnmanagedObject;
				idsImpObj = (NativeObjectIdCollection*)unmanagedObject.ToPointer();
			}
			else
			{
				idsImpObj = null;
			}
			Module1.feo(interference, idsImpObj);
			// Keeps this wrapper, and so its native object, reachable until the native call has
			// returned.
			GC.KeepAlive(this);
			return objectIdCollection;
		}

		[Category("General")]
		public unsafe SlabInterferenceOption Option
		{
			get
			{
				// The native option enum is cast to the managed one by numeric value, and the
				// setter casts back the same way before handing the status to Interop.Check.
				AecSlabInterference.InterferenceOption result = Module1.fem(GetImpObj());
				GC.KeepAlive(this);
				return (SlabInterferenceOption)result;
			}
			set
			{
				Interop.Check((int)Module1.fel(GetImpObj(), (AecSlabInterference.InterferenceOption)value));
				GC.KeepAlive(this);
			}
		}
	}

	public sealed partial class SlabInterferenceCollection : IList
	{
		/// <summary>
		/// Owning slab wrapper. Count, the indexer, Add and removal all go through its native
		/// object.
		/// </summary>
		private SlabBase m_pSlab;
		internal SlabInterferenceCollection(SlabBase pSlab)
		{
			m_pSlab = pSlab;
		}
		/// <summary>
		/// Typed overload that forwards to the explicit ICollection.CopyTo implementation.
		/// </summary>
		public void CopyTo(SlabInterference[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		object ICollection.SyncRoot
		{
			get
			{
				// No synchronization object is offered, and IsSynchronized reports false.
				return null;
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
		bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// IsFixedSize and IsReadOnly report false, but only Add, RemoveAt and Clear change
				// the list; indexed set throws.
				return false;
			}
		}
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
				// The cast runs before the throw, so a value of another type raises
				// InvalidCastException instead of InvalidOperationException. A null value casts
				// without error and reaches the throw. The same pattern repeats in the object
				// overloads below.
				_ = (SlabInterference)value;
				throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Attaches the native interference to the slab and hands the status to Interop.Check. It
		/// then calls SetAutoDelete(value, false) for the object the slab now holds. The index
		/// returned is Count - 1, read after the call: a slab that reports 3 afterwards gives 2.
		/// </summary>
		public unsafe int Add(SlabInterference value)
		{
			AecDbSlabBase* slabImpObj = m_pSlab.GetImpObj();
			AecSlabInterference* interferenceImpObj = value.GetImpObj();
			Interop.Check((int)Module1.fet(slabImpObj, interferenceImpObj));
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
			return Count - 1;
		}
		int IList.Add(object value)
		{
			return Add((SlabInterference)value);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(SlabInterference value)
		{
			// Contains, IndexOf, Insert and Remove are not supported and throw
			// InvalidOperationException.
			throw new InvalidOperationException();
		}
		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			_ = (SlabInterference)value;
			throw new InvalidOperationException();
		}
		public int IndexOf(SlabInterference value)
		{
			throw new InvalidOperationException();
		}
		int IList.IndexOf(object value)
		{
			_ = (SlabInterference)value;
			throw new InvalidOperationException();
		}
		public void Insert(int index, SlabInterference value)
		{
			throw new InvalidOperationException();
		}
		void IList.Insert(int index, object value)
		{
			_ = (SlabInterference)value;
			throw new InvalidOperationException();
		}
		public void Remove(SlabInterference value)
		{
			throw new InvalidOperationException();
		}
		void IList.Remove(object value)
		{
			_ = (SlabInterference)value;
			throw new InvalidOperationException();
		}
		public IEnumerator GetEnumerator()
		{
			return new SlabInterferenceCollectionEnumerator(this);
		}

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				// Read from the native slab on each access; nothing is cached.
				int result = Module1.exw(m_pSlab.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe SlabInterference this[int index]
		{
			get
			{
				// The index is tested against the live native count. With 3 items, 0 to 2 pass,
				// while -1 or 3 throw ArgumentOutOfRangeException.
				if (index >= 0 && index < Module1.exw(m_pSlab.GetImpObj()))
				{
					AecSlabInterference* interference = Module1.feu(m_pSlab.GetImpObj(), index);
					if (interference != null)
					{
						// autoDelete is false so the returned wrapper does not own the object the
						// slab still holds.
						SlabInterference result = (SlabInterference)RXObject.Create((IntPtr)interference, false);
						GC.KeepAlive(this);
						return result;
					}
					GC.KeepAlive(this);
					// A null native pointer for an in-range index yields null rather than an
					// exception.
					return null;
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				throw new InvalidOperationException();
			}
		}
		public unsafe void RemoveAt(int index)
		{
			// The index goes straight to the native removal with no managed range check; the
			// status goes to Interop.Check.
			Interop.Check((int)Module1.fes(m_pSlab.GetImpObj(), index));
			GC.KeepAlive(this);
		}
		public unsafe void Clear()
		{
			// Removes from the last index down to 0 so each removal leaves the lower indices
			// unchanged. With 3 items it removes 2, then 1, then 0. An empty slab gives -1 and
			// skips the loop.
			int index = Module1.exw(m_pSlab.GetImpObj()) - 1;
			if (index >= 0)
			{
				do
				{
					Interop.Check((int)Module1.fes(m_pSlab.GetImpObj(), index));
					index--;
				}
				while (index >= 0);
			}
			GC.KeepAlive(this);
		}
	}

	public sealed partial class SlabCustomGeometryCollection : IList
	{
		/// <summary>
		/// Owning slab wrapper, used for every count, lookup, add and removal in this collection.
		/// </summary>
		private SlabBase m_pBase;
		internal SlabCustomGeometryCollection(SlabBase pBase)
		{
			m_pBase = pBase;
		}
		public void CopyTo(SlabCustomGeometry[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}
		object ICollection.SyncRoot
		{
			get
			{
				return null;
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
		bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}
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
				_ = (SlabCustomGeometry)value;
				throw new InvalidOperationException();
			}
		}
		public unsafe int Add(SlabCustomGeometry value)
		{
			AecDbSlabBase* slabImpObj = m_pBase.GetImpObj();
			AecSlabCustomGeometry* geometryImpObj = value.GetImpObj();
			// Same pattern as interference Add: native attach, Interop.Check on the status,
			// auto-delete off, then Count - 1 as the index.
			Interop.Check((int)Module1.fea(slabImpObj, geometryImpObj));
			Interop.SetAutoDelete(value, false);
			GC.KeepAlive(this);
			return Count - 1;
		}
		int IList.Add(object value)
		{
			return Add((SlabCustomGeometry)value);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}
		[return: MarshalAs(UnmanagedType.U1)]
		bool IList.Contains(object value)
		{
			_ = (SlabCustomGeometry)value;
			throw new InvalidOperationException();
		}
		public int IndexOf(SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}
		int IList.IndexOf(object value)
		{
			_ = (SlabCustomGeometry)value;
			throw new InvalidOperationException();
		}
		public void Insert(int index, SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}
		void IList.Insert(int index, object value)
		{
			_ = (SlabCustomGeometry)value;
			throw new InvalidOperationException();
		}
		public void Remove(SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}
		void IList.Remove(object value)
		{
			_ = (SlabCustomGeometry)value;
			throw new InvalidOperationException();
		}
		public IEnumerator GetEnumerator()
		{
			return new SlabCustomGeometryCollectionEnumerator(this);
		}

		[Category("Miscellaneous")]
		public unsafe int Count
		{
			get
			{
				int result = Module1.exv(m_pBase.GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
		}

		[Category("Miscellaneous")]
		public unsafe SlabCustomGeometry this[int index]
		{
			get
			{
				// With 2 items, index 2 or -1 throws ArgumentOutOfRangeException. An in-range null
				// native pointer returns null.
				if (index >= 0 && index < Module1.exv(m_pBase.GetImpObj()))
				{
					AecSlabCustomGeometry* geometry = Module1.exu(m_pBase.GetImpObj(), index);
					SlabCustomGeometry result;
					if (geometry == null)
					{
						result = null;
					}
					else
					{
						// Wrapped without ownership, because the slab keeps the native object.
						result = (SlabCustomGeometry)RXObject.Create((IntPtr)geometry, false);
					}
					GC.KeepAlive(this);
					return result;
				}
				throw new ArgumentOutOfRangeException("index");
			}
			set
			{
				throw new InvalidOperationException();
			}
		}

		public unsafe void RemoveAt(int index)
		{
			// Range-checked before the native call: with 2 items, index 2 throws
			// ArgumentOutOfRangeException and nothing is removed.
			if (index >= 0 && index < Module1.exv(m_pBase.GetImpObj()))
			{
				Interop.Check((int)Module1.fdz(m_pBase.GetImpObj(), index));
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentOutOfRangeException("index");
		}
		public void Clear()
		{
			// Clearing is not supported here. Items can be removed one by one with RemoveAt, going
			// from the last index down so the remaining indices stay valid.
			throw new InvalidOperationException();
		}
	}

	[Wrapper("AecSlabCustomGeometry")]
	public class SlabCustomGeometry : ImpObject
	{
		internal unsafe AecSlabCustomGeometry* GetImpObj()
		{
			IntPtr unmanagedObject = base.UnmanagedObject;
			void* value = unmanagedObject.ToPointer();
			GC.KeepAlive(this);
			return (AecSlabCustomGeometry*)value;
		}
		protected internal SlabCustomGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		[Category("General")]
		public unsafe short ComponentId
		{
			get
			{
				// The getter casts the native value to short and the setter passes a ushort, so -1
				// is sent as 65535, and a native 65535 reads as -1.
				short result = (short)Module1.fee(GetImpObj());
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Interop.Check((int)Module1.fed(GetImpObj(), (ushort)value));
				GC.KeepAlive(this);
			}
		}

		[Category("General")]
		public unsafe SlabCustomGeometryOperationType OperationType
		{
			get
			{
				// Managed and native operation enums are converted by numeric value in both
				// directions.
				AecSlabCustomGeometry.OperationType result = Module1.fec(GetImpObj());
				GC.KeepAlive(this);
				return (SlabCustomGeometryOperationType)result;
			}
			set
			{
				Interop.Check((int)Module1.feb(GetImpObj(), (AecSlabCustomGeometry.OperationType)value));
				GC.KeepAlive(this);
			}
		}
	}
}
