/*
 * Gives list access to a wall's modifiers by calling Module1 functions on the wall's native
 * object. Count and the indexer re-query the wall each time, and CopyTo and the enumerator build
 * on them. Add hands a modifier to the wall, while RemoveAt and Clear remove by position. Native
 * calls are followed by GC.KeepAlive(this), so the collection and the wall it references stay
 * reachable until each call has returned. Contains, IndexOf, Insert, Remove and setting through
 * the indexer throw InvalidOperationException.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed class WallModifierCollection : IList
    {
        /// <summary>
        /// Set only by the constructor and used by every member to reach the native wall.
        /// </summary>
        private Wall m_pWall;
        internal WallModifierCollection(Wall pWall)
        {
            m_pWall = pWall;
        }
        public void CopyTo(Autodesk.Aec.Arch.DatabaseServices.WallModifier[] array, int index) => ((ICollection)this).CopyTo((Array)array, index);
        unsafe void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
                throw new ArgumentNullException(nameof(array));
            // The length is read once for the two bound checks below.
            int length = array.Length;
            if (array.Rank != 1)
                throw new ArgumentException(null, nameof(array));
            // A start at or past the end is rejected, so an empty array is refused even when there
            // is nothing to copy.
            if (index < 0 || index >= length)
                throw new ArgumentOutOfRangeException(nameof(index));
            // For example, 3 modifiers at index 1 of a 3-slot array need 4 slots, so this throws
            // ArgumentException.
            if (Count + index > length)
                throw new ArgumentException();
            int i = 0;
            // The do-while runs only when at least one modifier exists, and Count is fetched from
            // the wall again after each copy.
            if (0 < Count)
            {
                do
                {
                    array.SetValue(this[i], i + index);
                    ++i;
                }
                while (i < Count);
            }
            // Keeps the collection reachable until the final native read has finished.
            GC.KeepAlive(this);
        }
        object ICollection.SyncRoot => (object)null;
        bool ICollection.IsSynchronized => false;
        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => false;
        public unsafe int Add(Autodesk.Aec.Arch.DatabaseServices.WallModifier value)
        {
            unsafe
            {
                global::AecDbWall* wallPtr = this.m_pWall.GetImpObj();
                void* wallModifierPtr;
                {
                    IntPtr unmanagedObject = value.UnmanagedObject;
                     // The wrapper's native pointer is passed on unchanged, so the wall receives
                     // that very modifier.
                     wallModifierPtr = unmanagedObject.ToPointer();
                }
                // Interop.Check throws on a failing status from Module1.gvn, so the ownership
                // change below is not reached.
                Interop.Check((int)Module1.gvn(wallPtr, (global::AecWallModifier*)wallModifierPtr));
            }
            // The wall now holds the modifier, so the wrapper must not delete it on disposal.
            Interop.SetAutoDelete((DisposableWrapper)value, false);
            GC.KeepAlive(this);
            // The result is the last position: 5 modifiers after the call gives 4.
            return this.Count - 1;
        }
        int IList.Add(object value) => Add((Autodesk.Aec.Arch.DatabaseServices.WallModifier)value);
        public bool Contains(Autodesk.Aec.Arch.DatabaseServices.WallModifier value  )
        {
            throw new InvalidOperationException();
        }
        bool IList.Contains(object value)
        {
            // The cast makes a wrong-typed argument fail with InvalidCastException before the
            // InvalidOperationException; the other object-typed members follow the same pattern.
            Autodesk.Aec.Arch.DatabaseServices.WallModifier modifier = (Autodesk.Aec.Arch.DatabaseServices.WallModifier)value;
            throw new InvalidOperationException();
        }
        public int IndexOf(Autodesk.Aec.Arch.DatabaseServices.WallModifier value)
        {
            throw new InvalidOperationException();
        }
        int IList.IndexOf(object value)
        {
            Autodesk.Aec.Arch.DatabaseServices.WallModifier modifier = (Autodesk.Aec.Arch.DatabaseServices.WallModifier)value;
            throw new InvalidOperationException();
        }
        public void Insert(int index, Autodesk.Aec.Arch.DatabaseServices.WallModifier value)
        {
            throw new InvalidOperationException();

        }
        void IList.Insert(int index, object value)
        {
            Autodesk.Aec.Arch.DatabaseServices.WallModifier modifier = (Autodesk.Aec.Arch.DatabaseServices.WallModifier)value;
            throw new InvalidOperationException();
        }
        public void Remove(Autodesk.Aec.Arch.DatabaseServices.WallModifier value)
        {
            throw new InvalidOperationException();
        }
        void IList.Remove(object value)
        {
            Autodesk.Aec.Arch.DatabaseServices.WallModifier modifier = (Autodesk.Aec.Arch.DatabaseServices.WallModifier)value;
            throw new InvalidOperationException();
        }
        object IList.this[int index]
        {
            get => (object)this[index];
            set
            {
                Autodesk.Aec.Arch.DatabaseServices.WallModifier modifier = (Autodesk.Aec.Arch.DatabaseServices.WallModifier)value;
                throw new InvalidOperationException();
            }
        }
        public IEnumerator GetEnumerator() => (IEnumerator)new WallModifierCollectionEnumerator(this);
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                unsafe
                {
                    // The result of Module1.gmh is held in a local so that KeepAlive can run
                    // before it is returned.
                    int count = Module1.gmh(this.m_pWall.GetImpObj());
                    GC.KeepAlive(this);
                    return count;
                }
            }
        }
        [Category("Miscellaneous")]
        public unsafe Autodesk.Aec.Arch.DatabaseServices.WallModifier this[int index]
        {
            get
            {
                // Bounded by the same Module1.gmh call as Count, so valid indexes run from 0 to
                // Count - 1.
                if (index < 0 || index >= Module1.gmh(this.m_pWall.GetImpObj()))
                    throw new ArgumentOutOfRangeException(nameof(index));
                unsafe
                {
                    global::AecWallModifier* mod = Module1.gvo(this.m_pWall.GetImpObj(), index);
                    // A null native pointer falls through and returns null instead of a wrapper.
                    if (mod != null)
                    {
                        IntPtr modPtr = new IntPtr((void*)mod);
                        // False leaves the wall as owner, so disposing the returned wrapper does
                        // not free the modifier.
                        Autodesk.Aec.Arch.DatabaseServices.WallModifier rxObject = (Autodesk.Aec.Arch.DatabaseServices.WallModifier)RXObject.Create(modPtr, false);
                        GC.KeepAlive(this);
                        return rxObject;
                    }
                    GC.KeepAlive(this);
                    return (Autodesk.Aec.Arch.DatabaseServices.WallModifier)null;
                }
            }
            set
            {
                throw new InvalidOperationException();

            }
        }
        public unsafe void RemoveAt(int index)
        {
            unsafe
            {
                // The index is passed to Module1.gvm as given.
                Module1.gvm(m_pWall.GetImpObj(), index);
                GC.KeepAlive(this);
            }
        }
        public unsafe void Clear()
        {
            unsafe
            {
                // Walks down from Count - 1 so each removal leaves the lower indices valid. Three
                // modifiers are removed at 2, 1 and 0; none means no call.
                for (int i = Module1.gmh(this.m_pWall.GetImpObj()) - 1; i >= 0; --i)
                    Module1.gvm(this.m_pWall.GetImpObj(), i);
                GC.KeepAlive(this);
            }
        }
    }
}
