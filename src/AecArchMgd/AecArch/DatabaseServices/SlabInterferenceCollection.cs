using System;
using System.Collections;
using System.ComponentModel;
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
	public sealed class SlabInterferenceCollection : IList
	{
		private SlabBase m_pSlab;

		#region public methods
		internal SlabInterferenceCollection(SlabBase pSlab)
		{
			m_pSlab = pSlab;
		}

		/// <summary>
		/// Copies all objects to an array
		/// </summary>
		public void CopyTo(SlabInterference[] array, int index)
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
			if(0 > index || index >= array.Length)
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
				this[i] = (SlabInterference)value;
			}
		}

		/// <summary>
		/// Adds a SlabInterference object to the end of the collection
		/// </summary>
		/// <param name="value">New SlabInterference to add</param>
		/// <returns>Index of the newly added item</returns>
		/// <remarks>The collection will automatically dispose of the new object.
		/// The object passed to this method will no longer be usable.</remarks>
		public int Add(SlabInterference value)
		{
			unsafe
			{
				ACRX.Interop.Check(NativeMethods.SlabAddInterference(m_pSlab.GetImpObj(), value.GetImpObj()));
				ACRX.Interop.SetAutoDelete(value,false);
			}
			return Count-1;
		}

		int IList.Add(Object value)
		{
			return Add((SlabInterference)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public bool Contains(SlabInterference value)
		{
			throw new InvalidOperationException();
		}

		bool IList.Contains(Object value)
		{
			return Contains((SlabInterference)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public int IndexOf(SlabInterference value)
		{
			throw new InvalidOperationException();
		}

		int IList.IndexOf(Object value)
		{
			return IndexOf((SlabInterference)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public void Insert(int index, SlabInterference value)
		{
			throw new InvalidOperationException();
		}
		void IList.Insert(int index, Object value)
		{
			Insert(index, (SlabInterference)value);
		}

		/// <summary>
		/// Inherited from IList, this method is not supported.
		/// </summary>
		public void Remove(SlabInterference value)
		{
			throw new InvalidOperationException();
		}
		void IList.Remove(Object value)
		{
			this.Remove((SlabInterference)value);
		}


		#endregion

		#region private methods (IEnumerable)
		/// <summary>
		/// Returns an IEnumerator object that can be used to iterate the collection.
		/// </summary>
		/// <returns>An enumerator for the collection.</returns>
		public IEnumerator GetEnumerator()
		{
			return new SlabInterferenceCollectionEnumerator(this);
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
					return NativeMethods.SlabGetInterferenceCount(m_pSlab.GetImpObj());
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
		public SlabInterference this[int index]
		{
			get
			{
				unsafe
				{
                    if (index >= Count || index < 0)
                        throw new ArgumentOutOfRangeException("index");

                    SlabInterference retVal;
                    AecSlabInterference *ptr = NativeMethods.SlabGetInterferenceAt(m_pSlab.GetImpObj(), index);
                    if (ptr != null)
                        retVal = (SlabInterference)ACRX.RXObject.Create(new IntPtr(ptr), false);
                    else
                        retVal = null;
                    return retVal;                  
                }
            }
			set
			{
				throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Removes an object at a given index.
		/// </summary>
		/// <remarks>The underlying SlabInterference that this object references is deleted!</remarks>
		public void RemoveAt(int index)
		{
			unsafe
			{
				ACRX.Interop.Check(NativeMethods.SlabRemoveInterferenceAt(m_pSlab.GetImpObj(), index));
			}
		}
		#endregion
		#region public properties (IList)
		/// <summary>
		/// Clears the collection
		/// </summary>
		/// <remarks>The underlying SlabInterferences that this collection references are deleted!</remarks>
		public void Clear()
		{
			unsafe
			{
				int i = NativeMethods.SlabGetInterferenceCount(m_pSlab.GetImpObj());
				while(--i >= 0)
				{
					ACRX.Interop.Check(NativeMethods.SlabRemoveInterferenceAt(m_pSlab.GetImpObj(), i));
				}
			}
		}
		#endregion
	}
}
