using System;
using System.Collections;
using ACET = Autodesk.AutoCAD.EditorInput;
using ACG = Autodesk.AutoCAD.Geometry;
using ACDB = Autodesk.AutoCAD.DatabaseServices;
using ACCUiBase = Autodesk.AutoCAD.Customization.Base;
using ACUIWD = Autodesk.AutoCAD.Windows.Data;
using AFM = Autodesk.Aec.Modeler;
using ACGT = Autodesk.Aec.Geometry;
using ACRX = Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
	public sealed class SlabCustomGeometryCollection : IList
	{
		private SlabBase m_pBase;

		#region public methods
		internal SlabCustomGeometryCollection(SlabBase pBase)
		{
			m_pBase = pBase;
		}

		/// <summary>
		/// Copies all objects to an array
		/// </summary>
		public void CopyTo(SlabCustomGeometry[] array, int index)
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
			if(0 > index)
				throw new ArgumentOutOfRangeException("index");
			if(index >= array.Length)
				throw new ArgumentOutOfRangeException("index");
			if(Count+index>array.Length)
				throw new ArgumentException();
			for(int i=0; i<Count; i++)
			{
				array.SetValue(((IList)this)[i],index+i);
			}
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
				this[i] = (SlabCustomGeometry)value;
			}
		}

		/// <summary>
		/// Adds a SlabCustomGeometry object to the end of the collection
		/// </summary>
		/// <param name="value">New SlabCustomGeometry to add</param>
		/// <returns>Index of the newly added item</returns>
		/// <remarks>The collection will automatically dispose of the new object.
		/// The object passed to this method will no longer be usable.</remarks>
		public int Add(SlabCustomGeometry value)
		{
			unsafe
			{
				ACRX.Interop.Check(NativeMethods.SlabAddCustomGeometry(m_pBase.GetImpObj(), value.GetImpObj()));
			}
			ACRX.Interop.SetAutoDelete(value,false);
			return Count-1;
		}

		int IList.Add(Object value)
		{
			return Add((SlabCustomGeometry)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public bool Contains(SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}

		bool IList.Contains(Object value)
		{
			return Contains((SlabCustomGeometry)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public int IndexOf(SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(Object value)
		{
			return IndexOf((SlabCustomGeometry)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public void Insert(int index, SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}
		void IList.Insert(int index, Object value)
		{
			Insert(index, (SlabCustomGeometry)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public void Remove(SlabCustomGeometry value)
		{
			throw new InvalidOperationException();
		}
		void IList.Remove(Object value)
		{
			this.Remove((SlabCustomGeometry)value);
		}


		#endregion

		#region private methods (IEnumerable)
		/// <summary>
		/// Returns an IEnumerator object that can be used to iterate the collection.
		/// </summary>
		/// <returns>An enumerator for the collection.</returns>
		public IEnumerator GetEnumerator()
		{
			return new SlabCustomGeometryCollectionEnumerator(this);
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
					return NativeMethods.SlabGetCustomGeometryCount(m_pBase.GetImpObj());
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
		public SlabCustomGeometry this[int index]
		{
			get
			{
				if(index >= Count || index < 0)
					throw new ArgumentOutOfRangeException("index");
				
				unsafe
				{
					AecSlabCustomGeometry *retVal = NativeMethods.SlabGetCustomGeometryAt(m_pBase.GetImpObj(), index);
					return (retVal == null) ? null : (SlabCustomGeometry)(ACRX.RXObject.Create(new IntPtr(retVal), false));
				}
			}
			set
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Removes an object at a given index, the object will be disposed.
		/// </summary>
		/// <remarks>The underlying SlabCustomGeometry that this object references is deleted!</remarks>
		public void RemoveAt(int index)
		{
			if(index >= Count || index < 0)
				throw new ArgumentOutOfRangeException("index");
			unsafe
			{
				ACRX.Interop.Check(NativeMethods.SlabRemoveCustomGeometryAt(m_pBase.GetImpObj(), index));
			}
		}
		#endregion

		#region public properties (IList)
		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public void Clear()
		{
			throw new InvalidOperationException();
		}
		#endregion
	}
}
