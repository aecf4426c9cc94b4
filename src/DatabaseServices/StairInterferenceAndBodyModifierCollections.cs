/*
 * Exposes two of a stair's native arrays, its interferences and its body modifiers, as live
 * System.Collections.IList views. Neither class stores items: each call reaches the array through
 * the owning Stair's GetImpObj(), so Count and the indexer reflect the native state at the time of
 * the call. Reads wrap native elements in managed objects that do not own them. RemoveAt and Clear
 * remove elements natively and pass each status to Interop.Check. The body-modifier view also
 * supports Add, which hands the native object over to the stair; the other insert,
 * remove-by-value, search and setter members of both classes throw InvalidOperationException.
 */
using System;
using System.ComponentModel;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;
using System.Collections;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// StairInterferenceCollection
    /// </summary>
    public sealed partial class StairInterferenceCollection 
      : System.Collections.IList
    {
        /// <summary>
        /// Stair whose native object holds the interference array; every member reaches that array
        /// through m_pStair.GetImpObj() at call time rather than keeping its own copy of the items.
        /// </summary>
        private Stair m_pStair;

        /// <summary>
        /// Only code in the same assembly can create this view. The Stair is kept by reference
        /// without a check, so a null stair first shows up as a NullReferenceException in whichever
        /// member touches it.
        /// </summary>
        internal StairInterferenceCollection(Stair pStair)
        {
            m_pStair = pStair;
        }

        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(EntityInterference[] array, int index)
        {
           ((ICollection)this).CopyTo(array, index);
        } 

        /// <summary>
        /// SyncRoot
        /// </summary>
        Object ICollection.SyncRoot
        {
           // Locking on SyncRoot locks this wrapper instance only; another wrapper over the same
           // stair, or native code changing the array, is not covered by that lock.
           get { return this; }
        }

        /// <summary>
        /// IsSynchronized
        /// </summary>
        bool ICollection.IsSynchronized
        {
            // No internal locking is done, so concurrent callers have to coordinate among
            // themselves, for example by locking on SyncRoot.
            get { return false;}
        } 

        /// <summary>
        /// IsFixedSize
        /// </summary>
        bool IList.IsFixedSize
        {
            // Reports a growable list because RemoveAt and Clear can shrink it, even though Add
            // and Insert throw.
            get { return false; }
        }
        
        /// <summary>
        /// IsReadOnly
        /// </summary>
        bool IList.IsReadOnly
        {
            // Reported as writable because elements can still be removed; Add, Insert, Remove and
            // the setters still throw InvalidOperationException.
            get { return false; }
        }

        /// <summary>
        /// this EntityInterference
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        Object IList.this[int index]
        {
            get 
            {
                // Delegates to the typed indexer, so the same bounds check and null-slot behaviour
                // apply to object-based access.
                return this[index];
            }
            set  
            {
                // The cast runs before the throw, so a value of the wrong type raises
                // InvalidCastException instead of InvalidOperationException; a null value passes
                // the cast and reaches the throw.
                EntityInterference item  = (EntityInterference)(value);
               
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="value"></param>
        public int Add(EntityInterference value)
        {
            // Interferences cannot be appended through this view; the call throws and leaves the
            // native array unchanged.
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        int IList.Add(object value)
        {
             // Same cast-then-throw order as the object-based setter: a wrong type fails with
             // InvalidCastException first.
             EntityInterference item = (EntityInterference)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="value">The EntityInterference</param>
        /// <returns>bool</returns>
        public bool Contains(EntityInterference value)
        {
            // Membership lookup is not available on this view; a caller that needs it can
            // enumerate and compare items itself.
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="value"></param>
        /// <returns>bool</returns>
        Boolean IList.Contains(Object value)
        {
            EntityInterference item  = (EntityInterference)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="value">EntityInterference</param>
        /// <returns>The zero-based index of the first occurrence of value within the CollectionWrapper if found, otherwise -1</returns>
        public int IndexOf(EntityInterference value)
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        int IList.IndexOf(Object value)
        {
            EntityInterference item  = (EntityInterference)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">The index as an int</param>
        /// <param name="value">The EntityInterference</param>
        public void Insert(int index, EntityInterference value)
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        void IList.Insert(int index, Object value)
        {
            EntityInterference item  = (EntityInterference)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value">The EntityInterference</param>
        public void Remove(EntityInterference value)
        {
           throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value"></param>
        void IList.Remove(Object value)
        {
            EntityInterference item  = (EntityInterference)(value);
           throw new System.InvalidOperationException();
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        /// <returns>IEnumerator</returns>
        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator built over this collection instance.
            return new StairInterferenceCollectionEnumerator(this);
        }

        /// <summary>
        /// Count
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get 
            {
                // The native length is read on every call with nothing cached, so a removal made
                // through RemoveAt or Clear shows up in the next Count.
                int returnValue = m_pStair.GetImpObj()->m_InterferenceObjCollection.length();
                // Keeps this wrapper, and through it m_pStair, reachable until the native read has
                // finished.
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// this EntityInterference
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe EntityInterference this[int index]
        {
            get 
            { 
                // Valid indices run from 0 to length-1. For example, with 3 interferences index 2
                // is read, while index 3 or -1 throws ArgumentOutOfRangeException.
                if ((index >= 0) && (index < m_pStair.GetImpObj()->m_InterferenceObjCollection.length()))
                {
                    AecEntityInterference* interference = m_pStair.GetImpObj()->m_InterferenceObjCollection.at(index);
                    // A null native slot maps to a null result instead of an exception.
                    if (interference != null)
                    {
                        // RXObject.Create builds the wrapper from the native object's runtime
                        // class, hence the cast. Passing false makes the wrapper non-owning, so
                        // disposing it leaves the element in the stair's array.
                        EntityInterference returnValue = (EntityInterference)RXObject.Create((IntPtr)interference, false);
                        GC.KeepAlive(this);
                        return returnValue;
                    }
                    else
                    {
                        GC.KeepAlive(this);
                        return null;
                    }
                }
                else
                {
                    // Out-of-range indices end here, and so does every index when the array is
                    // empty.
                    throw new ArgumentOutOfRangeException("index");
                }
            } 
            set 
            { 
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="index">The index as an int</param>
        public unsafe void RemoveAt(int index)
        {
            // There is no managed bounds check: the index goes straight to the native removeAt,
            // and its status is passed to Interop.Check.
            Interop.Check(m_pStair.GetImpObj()->m_InterferenceObjCollection.removeAt(index));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clear
        /// </summary>
        public unsafe void Clear()
        {
            // Walks from the last index down, so each removal leaves the lower indices in place.
            // With 3 items it removes 2, then 1, then 0. The length is read once before the loop,
            // and an empty array skips the loop entirely.
            for (int i = m_pStair.GetImpObj()->m_InterferenceObjCollection.length()-1; i >= 0; i--)
            {
                // If Interop.Check raises on a failed removal, the loop stops there and the items
                // at lower indices stay in the array.
                Interop.Check(m_pStair.GetImpObj()->m_InterferenceObjCollection.removeAt(i));
            }
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// StairBodyModifierCollection
    /// </summary>
    public sealed partial class StairBodyModifierCollection 
      : System.Collections.IList
    {
        /// <summary>
        /// Stair whose native body-modifier array this view reads and changes on each call; no
        /// items are held on the managed side.
        /// </summary>
        private Stair m_pStair;

        internal StairBodyModifierCollection(Stair pStair)
        {
            m_pStair = pStair;
        }

        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(EntityBodyModifier[] array, int index)
        {
           ((ICollection)this).CopyTo(array, index);
        } 

        /// <summary>
        /// SyncRoot
        /// </summary>
        Object ICollection.SyncRoot
        {
           get { return null; }
        }

        /// <summary>
        /// IsSynchronized
        /// </summary>
        bool ICollection.IsSynchronized
        {
            get { return false;}
        } 

        /// <summary>
        /// IsFixedSize
        /// </summary>
        bool IList.IsFixedSize
        {
            get { return false; }
        }
        
        /// <summary>
        /// IsReadOnly
        /// </summary>
        bool IList.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// this EntityBodyModifier
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        Object IList.this[int index]
        {
            get 
            {
                return this[index];
            }
            set  
            {
                EntityBodyModifier item  = (EntityBodyModifier)(value);
               
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="value"></param>
        public unsafe int Add(EntityBodyModifier value)
        {
            // Takes the raw native pointer of the managed modifier. A null value fails here with
            // NullReferenceException before anything is appended.
            AecEntityBodyModifier* pValueEntityBodyModifier = (AecEntityBodyModifier*)(value.UnmanagedObject);
            // Appends the pointer itself, so the stair's array and value then refer to the same
            // native object.
            Interop.Check(m_pStair.GetImpObj()->m_BodyModifierCollection.append(pValueEntityBodyModifier));
            // Runs only after Check has returned. Ownership passes to the stair, so disposing or
            // finalizing value no longer deletes the native object the array now holds.
            Interop.SetAutoDelete(value, false);
            GC.KeepAlive(this);
            // Returns the index of the appended item, which is the last one. For example,
            // appending to 2 modifiers makes Count 3 and returns 2.
            return this.Count - 1;
        }


        /// <summary>
        /// Add
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        int IList.Add(object value)
        {
             EntityBodyModifier item = (EntityBodyModifier)(value);
            // After the cast, the typed Add does the work, so the object-based IList.Add gets the
            // same append and ownership transfer.
            return this.Add(item);
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="value">The EntityBodyModifier</param>
        /// <returns>bool</returns>
        public bool Contains(EntityBodyModifier value)
        {
            // Membership lookup throws on this view as well; enumerating is the only way to search
            // it.
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="value"></param>
        /// <returns>bool</returns>
        Boolean IList.Contains(Object value)
        {
            EntityBodyModifier item  = (EntityBodyModifier)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="value">EntityBodyModifier</param>
        /// <returns>The zero-based index of the first occurrence of value within the CollectionWrapper if found, otherwise -1</returns>
        public int IndexOf(EntityBodyModifier value)
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        int IList.IndexOf(Object value)
        {
            EntityBodyModifier item  = (EntityBodyModifier)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">The index as an int</param>
        /// <param name="value">The EntityBodyModifier</param>
        public void Insert(int index, EntityBodyModifier value)
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        void IList.Insert(int index, Object value)
        {
            EntityBodyModifier item  = (EntityBodyModifier)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value">The EntityBodyModifier</param>
        public void Remove(EntityBodyModifier value)
        {
           throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value"></param>
        void IList.Remove(Object value)
        {
            EntityBodyModifier item  = (EntityBodyModifier)(value);
           throw new System.InvalidOperationException();
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        /// <returns>IEnumerator</returns>
        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator built over this collection instance.
            return new StairBodyModifierCollectionEnumerator(this);
        }

        /// <summary>
        /// Count
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get 
            {
                // Read natively each time, so the value changes right after Add, RemoveAt or
                // Clear.
                int returnValue = m_pStair.GetImpObj()->m_BodyModifierCollection.length();
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// this EntityBodyModifier
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe EntityBodyModifier this[int index]
        {
            get 
            { 
                // Valid indices run from 0 to length-1. For example, with 2 modifiers index 1 is
                // read and index 2 throws ArgumentOutOfRangeException.
                if ((index >= 0) && (index < m_pStair.GetImpObj()->m_BodyModifierCollection.length()))
                {
                    AecEntityBodyModifier* bodyModifier = m_pStair.GetImpObj()->m_BodyModifierCollection.at(index);
                    if (bodyModifier != null)
                    {
                        // Builds the wrapper directly as EntityBodyModifier rather than through
                        // RXObject.Create, so the result is exactly that type. Passing false
                        // leaves ownership with the stair.
                        EntityBodyModifier returnValue = new EntityBodyModifier((IntPtr)bodyModifier, false);
                        GC.KeepAlive(this);
                        return returnValue;
                    }
                    else
                    {
                        GC.KeepAlive(this);
                        return null;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException("index");
                }
            } 
            set 
            { 
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// RemoveAt
        /// </summary>
        /// <param name="index">The index as an int</param>
        public unsafe void RemoveAt(int index)
        {
            // As with interferences, the index is not checked on the managed side; the native
            // removeAt decides, and Interop.Check receives its status.
            Interop.Check(m_pStair.GetImpObj()->m_BodyModifierCollection.removeAt(index));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Clear
        /// </summary>
        public unsafe void Clear()
        {
            // Removes from the end toward index 0, so earlier indices never shift during the loop.
            // For example, 2 modifiers are removed at index 1, then index 0.
            for (int i = m_pStair.GetImpObj()->m_BodyModifierCollection.length()-1; i >= 0; i--)
            {
                Interop.Check(m_pStair.GetImpObj()->m_BodyModifierCollection.removeAt(i));
            }
            GC.KeepAlive(this);
        }
    }
}
