/*
 * Wraps native wall-interference objects and exposes a wall's list of them as a managed IList.
 * WallInterference keeps a pointer to its native object, which GetImpObj returns typed, and reads
 * and writes its shrink-wrap setting through Module1 calls. WallInterferenceCollection stores only
 * the Wall it was built with. Count, the indexer, Add, RemoveAt and Clear each go straight to that
 * wall's native object, so nothing is cached and every call sees the wall's current state. Added
 * items pass to the wall, items read back are wrapped without ownership, and searching, inserting
 * and replacing throw InvalidOperationException.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.Collections;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecWallInterference")]
    public class WallInterference : Autodesk.Aec.DatabaseServices.ImpObject
    {
        /// <summary>
        /// Converts the UnmanagedObject handle into a typed native pointer; GC.KeepAlive keeps this
        /// wrapper reachable until the handle has been read, so its finalizer cannot run part way
        /// through.
        /// </summary>
        internal unsafe global::AecWallInterference* GetImpObj()
        {
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* ptr = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (global::AecWallInterference*)ptr;
        }
        /// <summary>
        /// autoDelete says whether disposing this wrapper also deletes the native object; wrappers
        /// made by the collection's indexer pass false.
        /// </summary>
        protected internal WallInterference(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }
        /// <summary>
        /// Creates a new, empty ObjectIdCollection and passes its native pointer, along with this
        /// object's pointer, to Module1.gtz. The managed collection returned is the one whose
        /// pointer was passed, so anything Module1.gtz writes there appears in the result.
        /// </summary>
        public unsafe ObjectIdCollection GetEntityBlockRefPath()
        {
            ObjectIdCollection path = new ObjectIdCollection();
            global::AecWallInterference* impObj = this.GetImpObj();
            IntPtr pathIntPtr = path.UnmanagedObject;
            void* pathPtr = pathIntPtr.ToPointer();
            Module1.gtz(impObj, (global::NativeObjectIdCollection*)pathPtr);
            GC.KeepAlive(this);
            return path;
        }
        [Category("General")]
        public unsafe WallShrinkWrapEffect ShrinkWrapEffect
        {
            get
            {
                unsafe
                {
                    // The native result is cast directly to WallShrinkWrapEffect, so the managed
                    // enum values must match the native numbering.
                    WallShrinkWrapEffect shrinkWrapEffect = (WallShrinkWrapEffect)Module1.gtx(this.GetImpObj());
                    GC.KeepAlive(this);
                    return shrinkWrapEffect;
                }
            }
            set
            {
                // The managed enum is cast to the native enum type, and the status from
                // Module1.gtw is passed to Interop.Check.
                Interop.Check((int)Module1.gtw(this.GetImpObj(), (global::AecWallInterference.ShrinkWrapEffect)value));
                GC.KeepAlive(this);
            }
        }
    }

    public sealed class WallInterferenceCollection : IList
    {
        /// <summary>
        /// The owning wall, set once by the constructor; every member that reaches native data goes
        /// through its GetImpObj.
        /// </summary>
        private Wall m_pWall;
        internal WallInterferenceCollection(Wall pWall)
        {
            this.m_pWall = pWall;
        }
        public void CopyTo(
          WallInterference[] array,
          int start)
        {
            ((ICollection)this).CopyTo((Array)array, start);
        }
        /// <summary>
        /// All checks run before anything is copied. With an array of length 5 and Count 3, index 2
        /// fits because 3 + 2 = 5, but index 3 throws because 3 + 3 = 6. An index equal to the
        /// array length throws even when Count is 0, and so does a multi-dimensional array.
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
                // Count is read again on every pass, and each element comes from the indexer, so
                // each copied wrapper leaves the native entry owned by the wall.
                do
                {
                    array.SetValue(this[i], i + index);
                    ++i;
                }
                while (i < this.Count);
            }
            GC.KeepAlive(this);
        }
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => false;
        /// <summary>
        /// Passes the item's native object to the wall through Module1.gud. Auto-delete is turned
        /// off only after Interop.Check has handled the status, so the wrapper will not delete an
        /// object the wall now holds. The return value is Count - 1 read after the call: if the
        /// wall then holds 4 entries, the result is 3.
        /// </summary>
        public unsafe int Add(WallInterference item)
        {
            global::AecDbWall* impObj = this.m_pWall.GetImpObj();
            global::AecWallInterference* wallInterferencePtr = item.GetImpObj();
            Interop.Check((int)Module1.gud(impObj, wallInterferencePtr));
            Interop.SetAutoDelete((DisposableWrapper)item, false);
            GC.KeepAlive(this);
            return this.Count - 1;
        }
        /// <summary>
        /// The cast throws InvalidCastException for any value that is not a WallInterference.
        /// </summary>
        int IList.Add(object value) => Add((WallInterference)value);
        public bool Contains(WallInterference item)
        {
            throw new InvalidOperationException();
        }
        /// <summary>
        /// The value is cast first, so a value of the wrong type raises InvalidCastException
        /// instead of InvalidOperationException.
        /// </summary>
        bool IList.Contains(object value)
        {
            WallInterference wallInterference = (WallInterference)value;
            throw new InvalidOperationException();
        }
        public int IndexOf(WallInterference item)
        {
            throw new InvalidOperationException();
        }
        int IList.IndexOf(object value)
        {
            WallInterference wallInterference = (WallInterference)value;
            throw new InvalidOperationException();
        }
        public void Insert(int index, WallInterference item)
        {
            throw new InvalidOperationException();
        }
        void IList.Insert(int index, object value)
        {
            WallInterference wallInterference = (WallInterference)value;
            throw new InvalidOperationException();
        }
        public void Remove(WallInterference item)
        {
            throw new InvalidOperationException();
        }
        /// <summary>
        /// Forwards to Remove, so once the cast succeeds the call always ends in
        /// InvalidOperationException.
        /// </summary>
        void IList.Remove(object value) => Remove((WallInterference)value);
        public IEnumerator GetEnumerator() => (IEnumerator)new WallInterferenceCollectionEnumerator(this);
        object IList.this[int index]
        {
            get => (object)this[index];
            set
            {
                WallInterference wallInterference = (WallInterference)value;
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Each read queries the wall through Module1.gmg; the count is never stored.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                unsafe
                {
                    int count = Module1.gmg(this.m_pWall.GetImpObj());
                    GC.KeepAlive(this);
                    return count;
                }
            }
        }
        /// <summary>
        /// The index is checked against a fresh Count. A null native pointer returns null.
        /// Otherwise RXObject.Create wraps the pointer with autoDelete false, so disposing the
        /// returned wrapper leaves the wall's entry intact.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe WallInterference this[int index]
        {
            get
            {
                unsafe
                {
                    int count = this.Count;
                    if (index < 0 || index >= count)
                        throw new ArgumentOutOfRangeException(nameof(index));
                    global::AecWallInterference* wallInterferencePtr = Module1.gue(this.m_pWall.GetImpObj(), index);
                    if (wallInterferencePtr != null)
                    {
                        IntPtr wallInterferenceIntPtr = new IntPtr((void*)wallInterferencePtr);
                        WallInterference rxObject = (WallInterference)RXObject.Create(wallInterferenceIntPtr, false);
                        GC.KeepAlive(this);
                        return rxObject;
                    }
                    GC.KeepAlive(this);
                    return (WallInterference)null;
                }
            }
            set
            {
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// The index is checked against the current Count before Module1.guc is called; with Count
        /// 3, index 3 or -1 throws ArgumentOutOfRangeException.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            unsafe
            {
                int count = this.Count;
                if (index < 0 || index >= count)
                    throw new ArgumentOutOfRangeException(nameof(index));
                Module1.guc(this.m_pWall.GetImpObj(), index);
                GC.KeepAlive(this);
            }
        }
        public unsafe void Clear()
        {
            unsafe
            {
                // Count is read once, and indices run downward: with 3 entries, Module1.guc
                // receives 2, then 1, then 0, so each index is below the count in effect at that
                // step.
                for (int i = this.Count - 1; i > -1; --i)
                    Module1.guc(this.m_pWall.GetImpObj(), i);
                GC.KeepAlive(this);
            }
        }
    }
}
