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
    #region SpaceSurfaceComponentCollection Class

    public sealed partial class SpaceSurfaceComponentCollection : IList
    {
        #region IList Interface

        internal SpaceSurfaceComponentCollection(SpaceSurface pSurface)
        {
            m_pSurface = pSurface;
        }

        public void CopyTo(SpaceSurfaceComponent[] array, int index)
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

            for (int i=0; i < Count; ++i)
                array.SetValue(this[i], index + i);

        }

        object ICollection.SyncRoot
        {
            get {return null;}
        }

        bool ICollection.IsSynchronized
        {
            get {return false;}
        }

        #endregion

        #region IList Interface

        bool IList.IsFixedSize
        {
            get {return false;}
        }

        bool IList.IsReadOnly
        {
            get {return false;}
        }

        object IList.this [int i]
        {
            get {return this [i];}
            set {this [i] = (SpaceSurfaceComponent)value;}
        }

        int IList.Add (object value)
        {
            return Add ((SpaceSurfaceComponent)value);
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public bool Contains (SpaceSurfaceComponent value)
        {
            throw new System.InvalidOperationException ();
        }

        [return: MarshalAs (UnmanagedType.U1)]
        bool IList.Contains (object value)
        {
            return Contains ((SpaceSurfaceComponent)value);
        }

        public int IndexOf (SpaceSurfaceComponent value)
        {
            throw new System.InvalidOperationException ();
        }

        int IList.IndexOf (object value)
        {
            return IndexOf ((SpaceSurfaceComponent)value);
        }

        public void Insert (int index, SpaceSurfaceComponent value)
        {
            throw new System.InvalidOperationException ();
        }

        void IList.Insert (int index, object value)
        {
            Insert (index, (SpaceSurfaceComponent)value);
        }

        public void Remove (SpaceSurfaceComponent value)
        {
            throw new System.InvalidOperationException ();
        }

        void IList.Remove (object value)
        {
            Remove ((SpaceSurfaceComponent)value);
        }

        #endregion

        #region IEnumerable Interface

        public IEnumerator GetEnumerator()
        {
            return new SpaceSurfaceComponentCollectionEnumerator (this);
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
                    return Marshal.ReadInt32 (new IntPtr (m_pSurface.GetImpObj()), 80 + 20 + 8);
                }
            }
        }

        [Category("Miscellaneous")]
        public SpaceSurfaceComponent this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException ("index");

                unsafe
                {
                    AecSpaceSurfaceComponent* component = AcArchMgddotNet.ewy(m_pSurface.GetImpObj(), index);
                    return component == null ? null : (SpaceSurfaceComponent)RXObject.Create (new IntPtr (component), false);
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
                Interop.Check ( AcArchMgddotNet.eww(m_pSurface.GetImpObj(), index) );
            }
        }

        public void Clear ()
        {
            throw new System.InvalidOperationException ();
        }

        #endregion
    }

    #endregion

}
