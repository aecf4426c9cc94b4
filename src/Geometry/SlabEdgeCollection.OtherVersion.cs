/*
 * IList view over the edges of one SlabLoop. It supports adding at the end, reading by position
 * and clearing, and each of these goes straight to the native loop. Contains, IndexOf, Remove,
 * RemoveAt and both indexer setters throw InvalidOperationException. Edges that are read back come
 * in non-owning wrappers, and added edges become owned by the loop.
 */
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
    public sealed partial class SlabEdgeCollection : IList
    {
        /// <summary>
        /// This is the loop whose native edge list the collection reads and changes. It is fixed at
        /// construction.
        /// </summary>
        private SlabLoop m_pSlabLoop;
        internal SlabEdgeCollection(SlabLoop pSlabLoop) { m_pSlabLoop = pSlabLoop; }

        public void CopyTo(SlabEdge[] array, int index) {
                ((ICollection)this).CopyTo(array, index);
        }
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
                    // The cast runs first, so a wrong type raises InvalidCastException rather than
                    // InvalidOperationException.
                    _ = (SlabEdge)value;
                    throw new InvalidOperationException();
                }
        }

        /// <summary>
        /// Returns Count - 1 as the new edge's position, so a loop with four edges reports 4.
        /// </summary>
        public unsafe int Add(SlabEdge value)
        {
                {AecGeSlabLoop* loopImpObj = m_pSlabLoop.GetImpObj();
                AecGeSlabEdge* edgeImpObj = value.GetImpObj();

                // The true argument matches the appendAtEnd parameter of SlabLoop.AddEdge, so the
                // edge is appended.
                Interop.Check(AecModuleCalls.SlabLoopAddEdge(loopImpObj, edgeImpObj, true));
                // Ownership is handed to the loop only after Check succeeds, so a failed add
                // leaves the caller's wrapper owning the edge.
                Interop.SetAutoDelete(value, false);GC.KeepAlive(this);}
                return Count - 1;
        }
        int IList.Add(object value) {
                return Add((SlabEdge)value);
        }

        public bool Contains(SlabEdge value)
        {
                // Membership tests are not supported on this collection.
                throw new InvalidOperationException();
        }
        bool IList.Contains(object value) {
                _ = (SlabEdge)value;
                throw new InvalidOperationException();
        }

        public int IndexOf(SlabEdge value)
        {
                throw new InvalidOperationException();
        }
        int IList.IndexOf(object value) {
                _ = (SlabEdge)value;
                throw new InvalidOperationException();
        }

        /// <summary>
        /// Unlike the other untyped members, this forwards to the typed Insert instead of throwing.
        /// </summary>
        void IList.Insert(int index, object value) {
                Insert(index, (SlabEdge)value);
        }

        public void Remove(SlabEdge value)
        {
                throw new InvalidOperationException();
        }
        void IList.Remove(object value) {
                _ = (SlabEdge)value;
                throw new InvalidOperationException();
        }

        public IEnumerator GetEnumerator()
        {
                return new SlabEdgeCollectionEnumerator(this);
        }

        [Category("Miscellaneous")]
        public unsafe SlabEdge this[int index]
        {
            get {
                    // Valid positions run from 0 to Count - 1, and anything outside that range
                    // throws ArgumentOutOfRangeException.
                    if (index >= 0 && index < Count)
                    {
                        {AecGeSlabEdge* returnValue = NativeMethods.SlabLoopGetEdgeAt(m_pSlabLoop.GetImpObj(), index);GC.KeepAlive(this);
                        // The wrapper does not own the edge, and each read makes a new wrapper
                        // around the same native edge.
                        return returnValue == null ? null : (SlabEdge)RXObject.Create((IntPtr)returnValue, false);}
                    }
                    throw new ArgumentOutOfRangeException("index");
                }
            set {
                    throw new InvalidOperationException();
                }
        }

        public void RemoveAt(int index)
        {
                // Single edges cannot be removed here; Clear is the only removal this collection
                // offers.
                throw new InvalidOperationException();
        }

        public unsafe void Clear()
        {
                {AecGeSlabLoop* loopImpObj = m_pSlabLoop.GetImpObj();

                // This is the same native call as SlabLoop.RemoveAllSegments and drops every edge
                // at once.
                AecModuleCalls.SlabLoopRemoveAllSegments(loopImpObj);GC.KeepAlive(this);}
        }
    }
}
