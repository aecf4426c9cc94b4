using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;
using static Autodesk.AutoCAD.Runtime.Interop;
using AecArchDbMgd = global::Autodesk.Aec.Arch.DatabaseServices;
using AecArchStairInternal = global::Autodesk.Aec.Arch.Database.Internal.Stairs;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed partial class StairComponentCollection : IList
    {
        internal StairComponentCollection(AecArchDbMgd.Stair pStair)
        {
            m_pStair = pStair;
        }

        public void CopyTo(StairComponent[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0)
                throw new System.ArgumentOutOfRangeException("index");
            if (index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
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

        object IList.this[int i]
        {
            get
            {
                return this[i];
            }
            set
            {
                this[i] = (StairComponent)value;
            }
        }

        public unsafe int Add(StairComponent value)
        {
            Check(AecArchStairInternal.NativeMethods.Stair_InsertComponent(m_pStair.GetImpObj(), value.GetImpObj()));
            SetAutoDelete((DisposableWrapper)value, false);
            int result = Count - 1;
            return result;
        }

        int IList.Add(object value)
        {
            int result = Add((StairComponent)value);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(StairComponent value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool result = Contains((StairComponent)value);
            return result;
        }

        public unsafe int IndexOf(StairComponent value)
        {
            int result;
            int index =
                AecArchStairInternal.NativeMethods.Stair_FindComponentIndex(m_pStair.GetImpObj(),
                                                                            value.GetImpObj());
            result = index;
            return result;
        }

        int IList.IndexOf(object value)
        {
            int result = IndexOf((StairComponent)value);
            return result;
        }

        public void Insert(int index, StairComponent value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (StairComponent)value);
        }

        public void Remove(StairComponent value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            Remove((StairComponent)value);
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator result = new StairComponentCollectionEnumerator(this);
            return result;
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = AecArchStairInternal.NativeMethods.Stair_NumComponents(m_pStair.GetImpObj());
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe StairComponent this[int index]
        {
            get
            {
                StairComponent result;

                int cnt = Count;

                if (index < 0 || index >= cnt)
                    throw new System.ArgumentOutOfRangeException("index");

                AecStairComponent* pComp =
                    AecArchStairInternal.NativeMethods.Stair_GetComponentAt(m_pStair.GetImpObj(), index);
                if (pComp != null)
                    result = (StairComponent)RXObject.Create((System.IntPtr)pComp, false);
                else
                    result = null;
                return result;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public void RemoveAt(int index)
        {
            throw new System.InvalidOperationException();
        }

        public unsafe void Clear()
        {
            AecArchStairInternal.NativeMethods.Stair_ClearComponents(m_pStair.GetImpObj());
        }
    }

    public sealed partial class StairTreadCollection : IList
    {
        internal StairTreadCollection(StairComponent pComp)
        {
            m_pComp = pComp;
        }

        public void CopyTo(StairTread[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0)
                throw new System.ArgumentOutOfRangeException("index");
            if (index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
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

        object IList.this[int i]
        {
            get
            {
                return this[i];
            }
            set
            {
                this[i] = (StairTread)value;
            }
        }

        public int Add(StairTread value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.Add(object value)
        {
            int result = Add((StairTread)value);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(StairTread value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool result = Contains((StairTread)value);
            return result;
        }

        public int IndexOf(StairTread value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            int result = IndexOf((StairTread)value);
            return result;
        }

        public void Insert(int index, StairTread value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (StairTread)value);
        }

        public void Remove(StairTread value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            Remove((StairTread)value);
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator result = new StairTreadCollectionEnumerator(this);
            return result;
        }

        [Category("Miscellaneous")]
        public unsafe StairTread this[int index]
        {
            get
            {
                StairTread result;

                int cnt = Count;

                if (index < 0 || index >= cnt)
                    throw new System.ArgumentOutOfRangeException("index");

                AecStairTread* pTread =
                    AecArchStairInternal.NativeMethods.StairComp_GetTreadAt(m_pComp.GetImpObj(), index);
                if (pTread != null)
                    result = new StairTread((System.IntPtr)pTread, false);
                else
                    result = null;
                return result;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public void RemoveAt(int index)
        {
            throw new System.InvalidOperationException();
        }

        public void Clear()
        {
            throw new System.InvalidOperationException();
        }
    }

    public sealed partial class StairCustomTreadDefinitionCollection : IList
    {
        internal StairCustomTreadDefinitionCollection(StairCreatorCustom pCreator)
        {
            m_pCreator = pCreator;
        }

        public void CopyTo(StairCustomTreadDefinition[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0)
                throw new System.ArgumentOutOfRangeException("index");
            if (index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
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

        object IList.this[int i]
        {
            get
            {
                return this[i];
            }
            set
            {
                this[i] = (StairCustomTreadDefinition)value;
            }
        }

        public int Add(StairCustomTreadDefinition value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.Add(object value)
        {
            int result = Add((StairCustomTreadDefinition)value);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(StairCustomTreadDefinition value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool result = Contains((StairCustomTreadDefinition)value);
            return result;
        }

        public int IndexOf(StairCustomTreadDefinition value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            int result = IndexOf((StairCustomTreadDefinition)value);
            return result;
        }

        public void Insert(int index, StairCustomTreadDefinition value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (StairCustomTreadDefinition)value);
        }

        public void Remove(StairCustomTreadDefinition value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            Remove((StairCustomTreadDefinition)value);
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator result = new StairCustomTreadDefinitionCollectionEnumerator(this);
            return result;
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = AecArchStairInternal.NativeMethods.StairCreatorCustom_NumCustomTreadDefs(m_pCreator.GetImpObj());
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe StairCustomTreadDefinition this[int index]
        {
            get
            {
                StairCustomTreadDefinition result;

                int cnt = Count;

                if (index < 0 || index >= cnt)
                    throw new System.ArgumentOutOfRangeException("index");

                AecStairCustomTreadDef* pCustTreadDef =
                    AecArchStairInternal.NativeMethods.StairCreatorCustom_GetCustomTreadDefAt(m_pCreator.GetImpObj(), index);
                if (pCustTreadDef != null)
                    result = (StairCustomTreadDefinition)RXObject.Create((System.IntPtr)pCustTreadDef, false);
                else
                    result = null;
                return result;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public void RemoveAt(int index)
        {
            throw new System.InvalidOperationException();
        }

        public void Clear()
        {
            throw new System.InvalidOperationException();
        }
    }

    public sealed partial class StairBodyModifierCollection : IList
    {
        internal StairBodyModifierCollection(AecArchDbMgd.Stair pStair)
        {
            m_pStair = pStair;
        }

        public void CopyTo(EntityBodyModifier[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0 || index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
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

        object IList.this[int i]
        {
            get
            {
                return this[i];
            }
            set
            {
                this[i] = (EntityBodyModifier)value;
            }
        }

        public unsafe int Add(EntityBodyModifier value)
        {
            int result;
            IntPtr ptr = ((DisposableWrapper)value).UnmanagedObject;
            Check(AecArchStairInternal.NativeMethods.Stair_InsertBodyModifier(m_pStair.GetImpObj(), (AecEntityBodyModifier*)(void*)ptr));
            SetAutoDelete((DisposableWrapper)value, false);
            result = Count - 1;
            return result;
        }

        int IList.Add(object value)
        {
            int result = Add((EntityBodyModifier)value);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(EntityBodyModifier value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool result = Contains((EntityBodyModifier)value);
            return result;
        }

        public int IndexOf(EntityBodyModifier value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            int result = IndexOf((EntityBodyModifier)value);
            return result;
        }

        public void Insert(int index, EntityBodyModifier value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (EntityBodyModifier)value);
        }

        public void Remove(EntityBodyModifier value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            Remove((EntityBodyModifier)value);
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator result = new StairBodyModifierCollectionEnumerator(this);
            return result;
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = AecArchStairInternal.NativeMethods.Stair_NumBodyModifiers(m_pStair.GetImpObj());
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe EntityBodyModifier this[int index]
        {
            get
            {
                if (index < 0 || index >= AecArchStairInternal.NativeMethods.Stair_NumBodyModifiers(m_pStair.GetImpObj()))
                    throw new ArgumentOutOfRangeException("index");
                EntityBodyModifier result;
                AecEntityBodyModifier *pEntBodyMod = AecArchStairInternal.NativeMethods.Stair_GetBodyModifierAt(m_pStair.GetImpObj(), index);
                if (pEntBodyMod != null)
                    result = new EntityBodyModifier((System.IntPtr)pEntBodyMod, false);
                else
                    result = null;
                return result;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public unsafe void RemoveAt(int index)
        {
            Check(AecArchStairInternal.NativeMethods.Stair_DeleteBodyModifier(m_pStair.GetImpObj(), index));
        }

        public unsafe void Clear()
        {
            for (int i = AecArchStairInternal.NativeMethods.Stair_NumBodyModifiers(m_pStair.GetImpObj()) - 1; i >= 0; --i)
                Check(AecArchStairInternal.NativeMethods.Stair_DeleteBodyModifier(m_pStair.GetImpObj(), i));
        }
    }

    public sealed partial class StairInterferenceCollection : IList
    {
        internal StairInterferenceCollection(AecArchDbMgd.Stair pStair)
        {
            m_pStair = pStair;
        }

        public void CopyTo(EntityInterference[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0 || index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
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

        object IList.this[int i]
        {
            get
            {
                return this[i];
            }
            set
            {
                this[i] = (EntityInterference)value;
            }
        }

        public int Add(EntityInterference value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.Add(object value)
        {
            int result = Add((EntityInterference)value);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(EntityInterference value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool result = Contains((EntityInterference)value);
            return result;
        }

        public int IndexOf(EntityInterference value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            int result = IndexOf((EntityInterference)value);
            return result;
        }

        public void Insert(int index, EntityInterference value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (EntityInterference)value);
        }

        public void Remove(EntityInterference value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            Remove((EntityInterference)value);
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator result = new StairInterferenceCollectionEnumerator(this);
            return result;
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = AecArchStairInternal.NativeMethods.Stair_NumInterferences(m_pStair.GetImpObj());
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe EntityInterference this[int index]
        {
            get
            {
                if (index < 0 || index >= AecArchStairInternal.NativeMethods.Stair_NumInterferences(m_pStair.GetImpObj()))
                    throw new ArgumentOutOfRangeException("index");
                EntityInterference result;

                AecEntityInterference* pEntInterference =
                    AecArchStairInternal.NativeMethods.Stair_GetInterferenceAt(m_pStair.GetImpObj(), index);

                if (pEntInterference != null)
                    result = (EntityInterference)RXObject.Create((System.IntPtr)pEntInterference, false);
                else
                    result = null;
                return result;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public unsafe void RemoveAt(int index)
        {
            Check(AecArchStairInternal.NativeMethods.Stair_DeleteInterference(m_pStair.GetImpObj(), index));
        }

        public unsafe void Clear()
        {
            for (int i = AecArchStairInternal.NativeMethods.Stair_NumInterferences(m_pStair.GetImpObj()) - 1; i >= 0; --i)
                Check(AecArchStairInternal.NativeMethods.Stair_DeleteInterference(m_pStair.GetImpObj(), i));
        }
    }

    public sealed partial class StandardSizeOpeningCollection : IList
    {
        internal StandardSizeOpeningCollection(StandardSizeOpeningList pList)
        {
            m_pList = pList;
        }

        public void CopyTo(StandardSizeOpening[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new System.ArgumentNullException("array");
            if (1 != array.Rank)
                throw new System.ArgumentException(null, "array");
            if (index < 0)
                throw new System.ArgumentOutOfRangeException("index");
            if (index >= array.Length)
                throw new System.ArgumentOutOfRangeException("index");
            if (Count + index > array.Length)
                throw new System.ArgumentException();
            for (int i = 0; i < Count; i++)
                array.SetValue(((IList)this)[i], index + i);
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

        object IList.this[int i]
        {
            get
            {
                return this[i];
            }
            set
            {
                this[i] = (StandardSizeOpening)value;
            }
        }

        public unsafe int Add(StandardSizeOpening value)
        {
            Check(AecArchStairInternal.NativeMethods.StdSizeOpeningList_Add(m_pList.GetImpObj(), value.GetImpObj()));

            SetAutoDelete((DisposableWrapper)value, false);
            int result = Count - 1;
            return result;
        }

        int IList.Add(object value)
        {
            int result = Add((StandardSizeOpening)value);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(StandardSizeOpening value)
        {
            throw new System.InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool result = Contains((StandardSizeOpening)value);
            return result;
        }

        public int IndexOf(StandardSizeOpening value)
        {
            throw new System.InvalidOperationException();
        }

        int IList.IndexOf(object value)
        {
            int result = IndexOf((StandardSizeOpening)value);
            return result;
        }

        public unsafe void Insert(int index, StandardSizeOpening value)
        {
            int cnt = Count;

            if (index < 0 || index > cnt)
                throw new System.ArgumentOutOfRangeException("index");

            Check(AecArchStairInternal.NativeMethods.StdSizeOpeningList_Insert(m_pList.GetImpObj(), index, value.GetImpObj()));

            SetAutoDelete((DisposableWrapper)value, false);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (StandardSizeOpening)value);
        }

        public void Remove(StandardSizeOpening value)
        {
            throw new System.InvalidOperationException();
        }

        void IList.Remove(object value)
        {
            Remove((StandardSizeOpening)value);
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator result = new StandardSizeOpeningCollectionEnumerator(this);
            return result;
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                int result = AecArchStairInternal.NativeMethods.StdSizeOpeningList_Count(m_pList.GetImpObj());
                return result;
            }
        }

        [Category("Miscellaneous")]
        public unsafe StandardSizeOpening this[int index]
        {
            get
            {
                StandardSizeOpening result;

                int cnt = Count;
                if (index < 0 || index >= cnt)
                    throw new System.ArgumentOutOfRangeException("index");

                AecStdSizeOpening* pSO =
                   AecArchStairInternal.NativeMethods.StdSizeOpeningList_GetAt(m_pList.GetImpObj(), index);
                if (pSO != null)
                {
                    IntPtr ptr = new System.IntPtr((void*)pSO);
                    result = (StandardSizeOpening)RXObject.Create(ptr, false);
                }
                else
                    result = null;
                return result;
            }
            set
            {
                throw new System.InvalidOperationException();
            }
        }

        public unsafe void RemoveAt(int index)
        {
            int cnt = Count;
            if (index < 0 || index >= cnt)
                throw new System.ArgumentOutOfRangeException("index");

            AecArchStairInternal.NativeMethods.StdSizeOpeningList_Erase(m_pList.GetImpObj(), index);
        }

        public void Clear()
        {
            throw new System.InvalidOperationException();
        }
    }
}
