using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.Geometry
{
    public sealed partial class SlabLoopCollection : IList
    {
        /// <summary>
        /// The face whose native object every member reads or changes; the collection keeps no
        /// loops of its own.
        /// </summary>
        private SlabFace m_pSlabFace;
        internal SlabLoopCollection(SlabFace pSlabFace) { m_pSlabFace = pSlabFace; }

        public void CopyTo(SlabLoop[] array, int index) {
                ((ICollection)this).CopyTo(array, index);
        }
        /// <summary>
        /// There is no lock object: this returns null, so callers that need to lock must use an
        /// object of their own.
        /// </summary>
        object ICollection.SyncRoot {
            get {
                    return null;
            }
        }
        bool ICollection.IsSynchronized {
            get {
                    return false;
            }
        }

        /// <summary>
        /// Reported as growable and writable, yet only Add, RemoveAt and Clear change the
        /// collection; every other mutator throws.
        /// </summary>
        bool IList.IsFixedSize {
            get {
                    return false;
            }
        }
        bool IList.IsReadOnly {
            get {
                    return false;
            }
        }

        object IList.this[int index]
        {
            get {
                    return this[index];
            }
            set {
                    // The cast runs first, so a value that is not a SlabLoop throws
                    // InvalidCastException instead of InvalidOperationException.
                    _ = (SlabLoop)value;
                    throw new InvalidOperationException();
                }
        }

        /// <summary>
        /// Appends the loop to the face and hands its native object over to the face.
        /// </summary>
        public unsafe int Add(SlabLoop value)
        {
                {AecGeSlabFace* faceImpObj = m_pSlabFace.GetImpObj();
                AecGeSlabLoop* loopImpObj = value.GetImpObj();

                // The native add runs before SetAutoDelete, so if it throws, the wrapper still
                // owns and deletes its loop as before.
                AecModuleCalls.SlabFaceAddLoop(faceImpObj, loopImpObj);
                // From here the wrapper no longer deletes the native loop, which the face now
                // holds. KeepAlive keeps this collection, and so the face wrapper, reachable until
                // the native calls are done.
                Interop.SetAutoDelete(value, false);GC.KeepAlive(this);}
                // Assumes the new loop is last: with 3 loops after the add, this returns 2.
                return Count - 1;
        }
        int IList.Add(object value) {
                return Add((SlabLoop)value);
        }

        public bool Contains(SlabLoop value)
        {
                throw new InvalidOperationException();
        }
        bool IList.Contains(object value) {
                // Same cast-first order as the indexer setter.
                _ = (SlabLoop)value;
                throw new InvalidOperationException();
        }

        public int IndexOf(SlabLoop value)
        {
                throw new InvalidOperationException();
        }
        int IList.IndexOf(object value) {
                _ = (SlabLoop)value;
                throw new InvalidOperationException();
        }

        public void Insert(int index, SlabLoop value)
        {
                throw new InvalidOperationException();
        }
        void IList.Insert(int index, object value) {
                _ = (SlabLoop)value;
                throw new InvalidOperationException();
        }

        public void Remove(SlabLoop value)
        {
                throw new InvalidOperationException();
        }
        void IList.Remove(object value) {
                _ = (SlabLoop)value;
                throw new InvalidOperationException();
        }

        public IEnumerator GetEnumerator()
        {
                return new SlabLoopCollectionEnumerator(this);
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get {
                    {AecGeSlabFace* faceImpObj = m_pSlabFace.GetImpObj();
                    int returnValue;

                    // Read from the native face on every call and never cached, so it follows
                    // changes made outside this collection.
                    returnValue = AecModuleCalls.SlabFaceLoopCount(faceImpObj);GC.KeepAlive(this);
                    return returnValue;}
                }
        }

        [Category("Miscellaneous")]
        public unsafe SlabLoop this[int index]
        {
            get {
                    // Valid indexes run from 0 to Count - 1, checked against the live native
                    // count; with 2 loops, index 2 throws.
                    if (index >= 0 && index < AecModuleCalls.SlabFaceLoopCount(m_pSlabFace.GetImpObj()))
                    {
                        {AecGeSlabFace* faceImpObj = m_pSlabFace.GetImpObj();
                        AecGeSlabLoop* returnValue;

                        returnValue = AecModuleCalls.SlabFaceLoopAt(faceImpObj, index);GC.KeepAlive(this);
                        // A null native pointer gives null. Otherwise the wrapper is made with
                        // autoDelete false, so disposing it leaves the face's loop in place.
                        return returnValue == null ? null : (SlabLoop)RXObject.Create((IntPtr)returnValue, false);}
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException("index");
                    }
                }
            set {
                    throw new InvalidOperationException();
                }
        }

        public unsafe void RemoveAt(int index)
        {
                // Same 0 to Count - 1 range as the indexer, checked before any native call.
                if (index >= 0 && index < AecModuleCalls.SlabFaceLoopCount(m_pSlabFace.GetImpObj()))
                {
                    {AecGeSlabFace* faceImpObj = m_pSlabFace.GetImpObj();

                    AecModuleCalls.SlabFaceRemoveLoopAt(faceImpObj, index);GC.KeepAlive(this);}
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
        }

        public unsafe void Clear()
        {
                {AecGeSlabFace* faceImpObj = m_pSlabFace.GetImpObj();

                AecModuleCalls.SlabFaceRemoveAllLoops(faceImpObj);GC.KeepAlive(this);}
        }
    }
}
