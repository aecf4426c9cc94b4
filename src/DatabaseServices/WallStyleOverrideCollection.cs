/*
 * Exposes a wall's style overrides as a managed IList of WallStyleOverride backed directly by the
 * wall's native object. The collection stores only its Wall, and each count, read, add and removal
 * calls Module1 with that wall's native pointer, so results always reflect the wall's current
 * state. CopyTo and the enumerator are built on Count and the indexer. Add transfers ownership of
 * the native override to the wall, while the indexer returns non-owning wrappers. Contains,
 * IndexOf, Insert, Remove and indexed assignment throw InvalidOperationException.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed class WallStyleOverrideCollection : IList
    {
        /// <summary>
        /// Set once in the constructor; every native call here starts from this wall's GetImpObj.
        /// </summary>
        private Wall m_pWall;
        internal WallStyleOverrideCollection(Wall pWall)
        {
            m_pWall = pWall;
        }
        public void CopyTo(Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride[] array, int start) => ((ICollection)this).CopyTo((Array)array, start);
        /// <summary>
        /// Every check runs before copying. For an array of length 6, Count 2 and index 4, 2 + 4 =
        /// 6 passes; index 5 gives 7 and throws ArgumentException. A negative index throws
        /// ArgumentOutOfRangeException with the parameter name "start", and an empty collection
        /// copied into an empty array still throws because index 0 is not below length 0.
        /// </summary>
        unsafe void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new ArgumentNullException(nameof(array));
            if (index < 0)
                throw new ArgumentOutOfRangeException("start");
            int length = array.Length;
            if (array.Rank != 1 || index >= length || this.Count + index > length)
                throw new ArgumentException();
            int i = 0;
            if (0 < this.Count)
            {
                // Count is fetched from the wall on every pass; each element is a non-owning
                // wrapper made by the indexer.
                do
                {
                    array.SetValue(this[i], i + index);
                    ++i;
                }
                while (i < this.Count);
            }
            GC.KeepAlive(this);
        }
        object ICollection.SyncRoot => (object)null;
        bool ICollection.IsSynchronized => false;
        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => false;
        /// <summary>
        /// Module1.gql receives the wall pointer and the override's pointer, and its status goes to
        /// Interop.Check. Auto-delete is switched off only after that, so the item's wrapper stops
        /// owning an object the wall now holds. Count - 1 is read after the add; if the wall ends
        /// with 5 overrides, it returns 4.
        /// </summary>
        public unsafe int Add(Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride item)
        {
            global::AecDbWall* impObj = this.m_pWall.GetImpObj();
            global::AecWallStyleOverride* impObj1 = item.GetImpObj();
            Interop.Check((int)Module1.gql(impObj, impObj1));
            Interop.SetAutoDelete((DisposableWrapper)item, false);
            GC.KeepAlive(this);
            return this.Count - 1;
        }
        /// <summary>
        /// Casting throws InvalidCastException for a value that is not a WallStyleOverride.
        /// </summary>
        int IList.Add(object value) => Add((Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)value);
        public bool Contains(Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride item)
        {
            throw new InvalidOperationException();
        }
        bool IList.Contains(object value)
        {
            // The cast comes before the throw, so a wrongly typed value raises
            // InvalidCastException first.
            Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride styleOverride = (Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)value;
            throw new InvalidOperationException();
        }
        public int IndexOf(Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride item)
        {
            throw new InvalidOperationException();
        }
        int IList.IndexOf(object value)
        {
            Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride styleOverride = (Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)value;
            throw new InvalidOperationException();
        }
        public void Insert(int index, Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride item)
        {
            throw new InvalidOperationException();
        }
        void IList.Insert(int index, object value)
        {
            Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride styleOverride = (Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)value;
            throw new InvalidOperationException();
        }
        public void Remove(Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride item)
        {
            throw new InvalidOperationException();
        }
        /// <summary>
        /// Forwards to Remove, so it always ends in an exception.
        /// </summary>
        void IList.Remove(object value) => Remove((Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)value);
        object IList.this[int index]
        {
            get => (object)this[index];
            set
            {
                Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride styleOverride = (Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)value;
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Enumeration uses WallStyleOverrideCollectionEnumerator built over this collection.
        /// </summary>
        public IEnumerator GetEnumerator() => (IEnumerator)new WallStyleOverrideCollectionEnumerator(this);
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                unsafe
                {
                    // Module1.gqn is queried on each read; no count is kept.
                    int count = Module1.gqn(this.m_pWall.GetImpObj());
                    GC.KeepAlive(this);
                    return count;
                }
            }
        }
        [Category("Miscellaneous")]
        public unsafe Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride this[int index]
        {
            get
            {
                unsafe
                {
                    int count = this.Count;
                    if (index < 0 || index >= count)
                        throw new ArgumentOutOfRangeException(nameof(index));
                    // A null pointer from Module1.gqm yields null. Otherwise RXObject.Create wraps
                    // the pointer with autoDelete false, so the wall keeps ownership.
                    global::AecWallStyleOverride* styleOverride = Module1.gqm(this.m_pWall.GetImpObj(), index);
                    if (styleOverride != null)
                    {
                        IntPtr styleOverridePtr = new IntPtr((void*)styleOverride);
                        Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride rxObject = (Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)RXObject.Create(styleOverridePtr, false);
                        GC.KeepAlive(this);
                        return rxObject;
                    }
                    GC.KeepAlive(this);
                    return (Autodesk.Aec.Arch.DatabaseServices.WallStyleOverride)null;
                }
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// With Count 2, only indices 0 and 1 reach Module1.gqk; any other index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            unsafe
            {
                int count = this.Count;
                if (index < 0 || index >= count)
                    throw new ArgumentOutOfRangeException(nameof(index));
                Module1.gqk(this.m_pWall.GetImpObj(), index);
                GC.KeepAlive(this);
            }
        }
        public unsafe void Clear()
        {
            unsafe
            {
                // Removes from the last index down, with Count read once: for 4 overrides,
                // Module1.gqk receives 3, 2, 1, then 0.
                for (int i = this.Count - 1; i > -1; --i)
                    Module1.gqk(this.m_pWall.GetImpObj(), i);
                GC.KeepAlive(this);
            }
        }
    }
}
