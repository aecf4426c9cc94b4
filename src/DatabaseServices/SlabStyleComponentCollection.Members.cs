/*
 * IList view over the components of one SlabStyle. It holds no items of its own: every member
 * reads the count and the elements from the native style at the moment it is called. Components
 * that are added or inserted become owned by the style, because their wrappers have auto-delete
 * turned off after a successful native call. Elements that are read back come in fresh, non-owning
 * wrappers. Lookups compare native pointers, so they match by identity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed partial class SlabStyleComponentCollection : IList
    {
        /// <summary>
        /// This is the style whose native component list every member reads and changes. It is set
        /// once by the internal constructor.
        /// </summary>
        private SlabStyle m_pStyle;
        internal SlabStyleComponentCollection(SlabStyle pStyle) { m_pStyle = pStyle; }

        /// <summary>
        /// Forwards to the ICollection.CopyTo implementation, so the typed and untyped copies
        /// behave the same way.
        /// </summary>
        public void CopyTo(SlabStyleComponent[] array, int start) {
                ((ICollection)this).CopyTo(array, start);
        }
        object ICollection.SyncRoot {
            get {
                    // No lock object is offered, which agrees with IsSynchronized reporting false.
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
            // A value that is not a SlabStyleComponent throws InvalidCastException here, before
            // any native call is made.
            set {
                    this[index] = (SlabStyleComponent)value;
                }
        }

        /// <summary>
        /// Adds the component to the native style. The return value is Count - 1, the last position
        /// in the list: with two existing components it returns 2.
        /// </summary>
        public unsafe int Add(SlabStyleComponent item)
        {
                {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();
                AecSlabStyleComp* componentImpObj = item.GetImpObj();

                Interop.Check(AecModuleCalls.SlabStyleAddComponent(styleImpObj, componentImpObj));
                // Auto-delete is cleared only after Check succeeds. If the native add fails and
                // Check throws, the caller's wrapper still owns the component.
                Interop.SetAutoDelete(item, false);GC.KeepAlive(this);}
                return Count - 1;
        }
        int IList.Add(object value) {
                return Add((SlabStyleComponent)value);
        }

        bool IList.Contains(object value) {
                return Contains((SlabStyleComponent)value);
        }

        int IList.IndexOf(object value) {
                return IndexOf((SlabStyleComponent)value);
        }

        public bool Contains(SlabStyleComponent item)
        {
                // Because this goes through IndexOf, it is a linear scan that matches by native
                // pointer.
                return IndexOf(item) != -1;
        }

        /// <summary>
        /// Walks every position and compares native pointers. A different wrapper around the same
        /// native component still matches, while an equal but separate component does not. It
        /// returns -1 when there is no match.
        /// </summary>
        public unsafe int IndexOf(SlabStyleComponent item)
        {
                {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();
                AecSlabStyleComp* componentImpObj = item.GetImpObj();

                int count = AecModuleCalls.SlabStyleComponentCount(styleImpObj);
                for (int i = 0; i < count; i++){
                    if (AecModuleCalls.SlabStyleComponentAt(styleImpObj, i) == componentImpObj){
                        GC.KeepAlive(this);
                        return i;}}
                GC.KeepAlive(this);}
                return -1;
        }

        public unsafe void Insert(int index, SlabStyleComponent item)
        {
                // The upper bound is inclusive so that index == Count appends: with 3 components,
                // indexes 0 through 3 are accepted.
                if (index >= 0 && index <= AecModuleCalls.SlabStyleComponentCount(m_pStyle.GetImpObj()))
                {
                    {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();
                    AecSlabStyleComp* componentImpObj = item.GetImpObj();

                    Interop.Check(AecModuleCalls.SlabStyleInsertComponent(styleImpObj, index, componentImpObj));
                    // Ownership passes to the style only after the insert has succeeded, just as
                    // in Add.
                    Interop.SetAutoDelete(item, false);GC.KeepAlive(this);}
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
        }
        void IList.Insert(int index, object value) {
                Insert(index, (SlabStyleComponent)value);
        }

        public unsafe void Remove(SlabStyleComponent item)
        {
                int index;

                // Removal is by position, so the item's position is found first, and an item that
                // is not present raises ArgumentException.
                index = IndexOf(item);
                if(index == -1){
                    throw new ArgumentException(null, "item");}
                {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();

                // Here the native remove's result is not passed through Interop.Check.
                AecModuleCalls.SlabStyleRemoveComponent(styleImpObj, index);GC.KeepAlive(this);}
        }
        void IList.Remove(object value) {
                Remove((SlabStyleComponent)value);
        }

        public IEnumerator GetEnumerator()
        {
                return new SlabStyleComponentCollectionEnumerator(this);
        }

        /// <summary>
        /// Read fresh from native code on each access, so it never goes stale after edits through
        /// other wrappers.
        /// </summary>
        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get {
                    {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();
                    int returnValue;

                    returnValue = AecModuleCalls.SlabStyleComponentCount(styleImpObj);GC.KeepAlive(this);
                    return returnValue;}
                }
        }

        [Category("Miscellaneous")]
        public unsafe SlabStyleComponent this[int index]
        {
            get {
                    // The count is re-read for the bounds check, and indexes from 0 to Count - 1
                    // are valid.
                    if (index >= 0 && index < AecModuleCalls.SlabStyleComponentCount(m_pStyle.GetImpObj()))
                    {
                        {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();
                        AecSlabStyleComp* returnValue;

                        returnValue = AecModuleCalls.SlabStyleComponentAt(styleImpObj, index);GC.KeepAlive(this);
                        // The wrapper is created with auto-delete off, so disposing it leaves the
                        // component in the style. Each read makes a new wrapper.
                        return returnValue == null ? null : (SlabStyleComponent)RXObject.Create((IntPtr)returnValue, false);}
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException("index");
                    }
                }
            // Replacement inserts the new component at index, which shifts the old one to index +
            // 1, and then removes that one. For example, A,B,C with [1] = X becomes A,X,B,C and
            // then A,X,C.
            set {
                    if (index >= 0 && index < AecModuleCalls.SlabStyleComponentCount(m_pStyle.GetImpObj()))
                    {
                        {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();
                        AecSlabStyleComp* componentImpObj = value.GetImpObj();

                        Interop.Check(AecModuleCalls.SlabStyleInsertComponent(styleImpObj, index, componentImpObj));
                        // If the insert fails, Check throws before the old component is removed,
                        // so the list is left unchanged.
                        Interop.SetAutoDelete(value, false);GC.KeepAlive(this);}
                        {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();

                        AecModuleCalls.SlabStyleRemoveComponent(styleImpObj, index + 1);GC.KeepAlive(this);}
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException("index");
                    }
                }
        }

        public unsafe void RemoveAt(int index)
        {
                // Only existing positions are accepted; index == Count is out of range here,
                // unlike in Insert.
                if (index >= 0 && index < AecModuleCalls.SlabStyleComponentCount(m_pStyle.GetImpObj()))
                {
                    {AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();

                    AecModuleCalls.SlabStyleRemoveComponent(styleImpObj, index);GC.KeepAlive(this);}
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
        }

        /// <summary>
        /// Removes from the last position down to 0, so each index still refers to an existing
        /// component as items disappear. A count of 3 removes 2, then 1, then 0, and an empty style
        /// skips the loop.
        /// </summary>
        public unsafe void Clear()
        {
                {int i;

                i = AecModuleCalls.SlabStyleComponentCount(m_pStyle.GetImpObj());i--;
                if(i > -1){
                    do{{AecDbSlabStyle* styleImpObj = m_pStyle.GetImpObj();

                    AecModuleCalls.SlabStyleRemoveComponent(styleImpObj, i);}i--;} while(i > -1);}}
                {GC.KeepAlive(this);}
        }
    }
}
