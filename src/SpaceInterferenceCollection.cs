using System;
using Autodesk.AutoCAD.Runtime;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    #region SpaceInterferenceCollection Class

    public sealed partial class SpaceInterferenceCollection : IList
    {
        #region IList Interface

        internal SpaceInterferenceCollection(Space pSpace)
        {
            m_pSpace = pSpace;
        }
        
        public void CopyTo(SpaceInterference[] array, int index)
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

            if (index < 0 || index >= array.Length)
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
            set { this[i] = (SpaceInterference)value; }
        }

        public unsafe int Add (SpaceInterference value)
        {
            unsafe
            {
                Interop.Check (AcArchMgddotNet.evz(m_pSpace.GetImpObj(), value.GetImpObj()));
                Interop.SetAutoDelete (value, false);
                return Count - 1;
            }
        }

        int IList.Add (object value)
        {
            return Add ((SpaceInterference)value);
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public bool Contains(SpaceInterference value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs (UnmanagedType.U1)]
        bool IList.Contains (object value)
        {
            return Contains ((SpaceInterference)value);
        }

        public int IndexOf(SpaceInterference value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf (object value)
        {
            return IndexOf ((SpaceInterference)value);
        }

        public void Insert (int index, SpaceInterference value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert (int index, object value)
        {
            Insert (index, (SpaceInterference)value);
        }

        public void Remove(SpaceInterference value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove (object value)
        {
            Remove ((SpaceInterference)value);
        }

        #endregion

        #region IEnumerable Interface

        public IEnumerator GetEnumerator()
        {
            return new SpaceInterferenceCollectionEnumerator (this);
        }

        #endregion
        #region Public Methods and Properties

        public int Count
        {
            get
            {
                unsafe
                {
                    return AcArchMgddotNet.ewb(m_pSpace.GetImpObj());
                }
            }
        }

        public SpaceInterference this[int index]
        {
            get
            {
                unsafe
                {
                    if (index < 0 || index >= AcArchMgddotNet.ewb(m_pSpace.GetImpObj()))
                        throw new ArgumentOutOfRangeException ("index");

                    AecInterferenceEntityData* id = AcArchMgddotNet.ewa(m_pSpace.GetImpObj(), index);
                    return id == null ? null : new SpaceInterference (new IntPtr (id), false);
                }
            }
            set { throw new System.InvalidOperationException (); }
        }

        public unsafe void RemoveAt (int index)
        {
            unsafe
            {
                Interop.Check ( AcArchMgddotNet.evy(m_pSpace.GetImpObj(), index) );
            }
        }

        public unsafe void Clear()
        {
            unsafe
            {
                for (int i = AcArchMgddotNet.ewb(m_pSpace.GetImpObj()) - 1; i >= 0; --i)
                    Interop.Check ( AcArchMgddotNet.evy(m_pSpace.GetImpObj(), i) );
            }
        }

        #endregion
    }

    #endregion
}
