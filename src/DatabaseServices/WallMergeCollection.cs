/*
 * Wraps native wall merge-info objects and exposes a wall's merge entries as a managed IList.
 * WallMerge holds only the native pointer and GetImpObj. WallMergeCollection stores the Wall it
 * was built for, and Count, the indexer, Add, RemoveAt and Clear each go to that wall's native
 * object through Module1 calls, so nothing is held on the managed side. Copying and enumeration
 * build on Count and the indexer. Adding hands ownership to the wall, and searching, inserting and
 * replacing throw InvalidOperationException.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecWallMergeInfo")]
    public class WallMerge : Autodesk.Aec.DatabaseServices.ImpObject
    {
        /// <summary>
        /// Returns UnmanagedObject as a typed pointer; GC.KeepAlive keeps the wrapper alive until
        /// the handle has been read.
        /// </summary>
        internal unsafe global::AecWallMergeInfo* GetImpObj()
        {
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* ptr = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (global::AecWallMergeInfo*)ptr;
        }
        /// <summary>
        /// autoDelete false, as the indexer passes it, leaves the native object alive when this
        /// wrapper is disposed.
        /// </summary>
        protected internal WallMerge(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public sealed class WallMergeCollection : IList
    {
        /// <summary>
        /// The wall whose native object holds the merge entries; every native call in this class
        /// goes through it.
        /// </summary>
        Wall m_pWall;
        internal WallMergeCollection(Wall pWall)
        {
            this.m_pWall = pWall;
        }
        public void CopyTo(WallMerge[] array, int start) => ((ICollection)this).CopyTo((Array)array, start);
        /// <summary>
        /// Validates before copying: with an array of length 4 and Count 2, index 2 fits (2 + 2 =
        /// 4) and index 3 throws (2 + 3 = 5). A negative index throws ArgumentOutOfRangeException
        /// under the name "start", and an index equal to the length throws even when Count is 0.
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
                // The loop condition reads Count again on every pass, and each element comes from
                // the indexer.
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
        /// Module1.guj hands the native merge info to the wall. Turning off auto-delete afterwards
        /// stops disposal of item from deleting what the wall now holds. The result is Count - 1
        /// read after the add; with 2 entries afterwards, it returns 1.
        /// </summary>
        public unsafe int Add(WallMerge item)
        {
            global::AecDbWall* impObj = this.m_pWall.GetImpObj();
            global::AecWallMergeInfo* mergeInfoPtr = item.GetImpObj();
            Interop.Check((int)Module1.guj(impObj, mergeInfoPtr));
            Interop.SetAutoDelete((DisposableWrapper)item, false);
            GC.KeepAlive(this);
            return this.Count - 1;
        }
        int IList.Add(object value) => Add((WallMerge)value);
        public bool Contains(WallMerge item)
        {
            throw new InvalidOperationException();
        }
        bool IList.Contains(object value)
        {
            // The cast runs first, so a value of the wrong type throws InvalidCastException before
            // InvalidOperationException.
            WallMerge wallMerge = (WallMerge)value;
            throw new InvalidOperationException();
        }
        public int IndexOf(WallMerge item)
        {
            throw new InvalidOperationException();
        }
        int IList.IndexOf(object value)
        {
            WallMerge wallMerge = (WallMerge)value;
            throw new InvalidOperationException();
        }
        public void Insert(int index, WallMerge item)
        {
            throw new InvalidOperationException();
        }
        void IList.Insert(int index, object value)
        {
            WallMerge wallMerge = (WallMerge)value;
            throw new InvalidOperationException();
        }
        public void Remove(WallMerge item)
        {
            throw new InvalidOperationException();
        }
        /// <summary>
        /// Forwards to Remove, which throws InvalidOperationException.
        /// </summary>
        void IList.Remove(object value) => Remove((WallMerge)value);
        public IEnumerator GetEnumerator() => (IEnumerator)new WallMergeCollectionEnumerator(this);
        object IList.this[int index]
        {
            get => (object)this[index];
            set
            {
                WallMerge wallMerge = (WallMerge)value;
                throw new InvalidOperationException();
            }
        }
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                unsafe
                {
                    // Each read asks the wall through Module1.gul; nothing is cached.
                    int count = Module1.gul(this.m_pWall.GetImpObj());
                    GC.KeepAlive(this);
                    return count;
                }
            }
        }
        [Category("Miscellaneous")]
        public unsafe WallMerge this[int index]
        {
            get
            {
                unsafe
                {
                    int count = this.Count;
                    if (index < 0 || index >= count)
                        throw new ArgumentOutOfRangeException(nameof(index));
                    // A null pointer from Module1.guk returns null. Otherwise the entry is wrapped
                    // with autoDelete false, so disposing the wrapper keeps the wall's entry.
                    global::AecWallMergeInfo* wallMergeInfoPtr = Module1.guk(this.m_pWall.GetImpObj(), index);
                    if (wallMergeInfoPtr != null)
                    {
                        IntPtr wallMergeInfoIntPtr = new IntPtr((void*)wallMergeInfoPtr);
                        WallMerge rxObject = (WallMerge)RXObject.Create(wallMergeInfoIntPtr, false);
                        GC.KeepAlive(this);
                        return rxObject;
                    }
                    GC.KeepAlive(this);
                    return (WallMerge)null;
                }
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Range is checked against a fresh Count before Module1.gui gets the wall pointer and
        /// index.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            unsafe
            {
                int count = this.Count;
                if (index < 0 || index >= count)
                    throw new ArgumentOutOfRangeException(nameof(index));
                Module1.gui(this.m_pWall.GetImpObj(), index);
                GC.KeepAlive(this);
            }
        }
        public unsafe void Clear()
        {
            unsafe
            {
                // Count is read once and indices go downward; with 3 entries, Module1.gui receives
                // 2, 1, then 0.
                for (int i = this.Count - 1; i > -1; --i)
                    Module1.gui(this.m_pWall.GetImpObj(), i);
                GC.KeepAlive(this);
            }
        }
    }
}
