using System;
using Autodesk.AutoCAD.Runtime;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    #region SpaceSurfaceFreeFormComponentCollection class

    public sealed partial class SpaceSurfaceFreeFormComponentCollection : IList
    {
        #region IList Interface

        internal SpaceSurfaceFreeFormComponentCollection(SpaceSurfaceFreeForm pSurface)
        {
            m_pSurface = pSurface;
        }
        
        public void CopyTo(SpaceSurfaceFreeFormComponent[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        #endregion

        #region ICollection Interface

        void ICollection.CopyTo (Array array, int index)
        {
            if (null == array)
                throw new ArgumentNullException ("array");

            if (array.Rank != 1)
                throw new ArgumentException (null, "array");

            if (index < 0)
                throw new ArgumentOutOfRangeException ("index");

            if (index >= array.Length)
                throw new ArgumentOutOfRangeException ("index");

            if (Count + index > array.Length)
                throw new ArgumentException ();

            for (int i = 0; i < Count; ++i)
                array.SetValue(this[i], index + i);
        }

        object ICollection.SyncRoot
        {
            get { return null; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        #endregion

        #region IList Interface

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        object IList.this[int i]
        {
            get { return this[i]; }
            set { this[i] = (SpaceSurfaceFreeFormComponent)value; }
        }
    
        int IList.Add (object value)
        {
            return Add ((SpaceSurfaceFreeFormComponent)value);
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public bool Contains(SpaceSurfaceFreeFormComponent value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs (UnmanagedType.U1)]
        bool IList.Contains (object value)
        {
            return Contains ((SpaceSurfaceFreeFormComponent)value);
        }

        public int IndexOf(SpaceSurfaceFreeFormComponent value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf (object value)
        {
            return IndexOf ((SpaceSurfaceFreeFormComponent)value);
        }

        public void Insert (int index, SpaceSurfaceFreeFormComponent value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert (int index, object value)
        {
            Insert (index, (SpaceSurfaceFreeFormComponent)value);
        }

        public void Remove(SpaceSurfaceFreeFormComponent value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove (object value)
        {
            Remove ((SpaceSurfaceFreeFormComponent)value);
        }

        #endregion

        #region IEnumerable Interface

        public IEnumerator GetEnumerator()
        {
            return new SpaceSurfaceFreeFormComponentCollectionEnumerator (this);
        }

        #endregion
        #region Public Methods and Properties

        [Category ("Miscellaneous")]
        public int Count
        {
            get
            {
                unsafe
                {
                    return AcArchMgddotNet.exf(m_pSurface.GetImpObj());
                }
            }
        }

        [Category("Miscellaneous")]
        public SpaceSurfaceFreeFormComponent this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException ("index");

                unsafe
                {
                    AecFreeformSpaceSurfaceComponent* comp = AcArchMgddotNet.exe(m_pSurface.GetImpObj(), index);
                    return comp == null ? null : (SpaceSurfaceFreeFormComponent)RXObject.Create (new IntPtr (comp), false);
                }
            }
            set {throw new System.InvalidOperationException ();}
        }

        public unsafe void RemoveAt (int index)
        {
            if (index < 0 || index >= Count)
                throw new ArgumentOutOfRangeException ("index");

            unsafe
            {
                Interop.Check ( AcArchMgddotNet.exc(m_pSurface.GetImpObj(), index) );
            }
        }

        public unsafe void Clear()
        {
            unsafe
            {
                Interop.Check ( AcArchMgddotNet.exb(m_pSurface.GetImpObj()) );
            }
        }

        #endregion
    }

    #endregion
}
