/*
 * Wraps a native stair tread and a stair's native component array for managed callers. StairTread
 * reads its index, length and owning component from the native tread and sets its angle there.
 * When it owns its pointer, as a clone does, it disposes and frees the native tread in
 * DeleteUnmanagedObject. StairComponentCollection is a live IList view reached through the owning
 * Stair's GetImpObj() on every call. Its Add hands a component's native object to the stair,
 * IndexOf and the indexer read the array, and Clear empties it, while Insert, Remove, RemoveAt,
 * Contains and the setters throw InvalidOperationException.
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
    /// StairTread
    /// </summary>
    [Wrapper("AecStairTread")]
    public partial class StairTread : DisposableWrapper, ICloneable
    {
        /// <summary>
        /// Reinterprets the wrapper's UnmanagedObject as a typed AecStairTread pointer without
        /// copying anything; every StairTread member reads or changes the native tread through it.
        /// </summary>
        internal unsafe new AecStairTread* GetImpObj()
        {
            void* ret = UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecStairTread*)ret;
        }

        /// <summary>
        /// Factory form of the constructor that passes the ownership flag through unchanged. True
        /// makes this wrapper delete the native tread when it is disposed; false leaves the tread
        /// to its owner.
        /// </summary>
        internal new static StairTread Create(IntPtr unmanagedPointer, bool bAutoDelete)
        {
            return new StairTread(unmanagedPointer, bAutoDelete);
        }

        /// <summary>
        /// Creates a new object from an existing native object pointer
        /// </summary>
        /// <param name="unmanagedPointer">A native AecStairTread object pointer.</param>
        /// <remarks>The created object shares the underlying object with
        /// the provided pointer.</remarks>
        protected internal StairTread(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// TreadIndex
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int TreadIndex
        {
            get 
            { 
                // Read-only: the index comes from the native tread, and this property has no
                // setter.
                int returnValue = GetImpObj()->index();
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// Angle
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe double Angle
        {
            get 
            { 
                double returnValue = GetImpObj()->angle();
                GC.KeepAlive(this);
                return returnValue;
            }
            set 
            { 
                // The new angle is written straight to the native tread, and the returned status
                // goes to Interop.Check instead of being dropped.
                Interop.Check(GetImpObj()->setAngle(value));
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// LengthToPoint
        /// </summary>
        /// <param name="fromStartOfComponent"></param>
        /// <returns></returns>
        public unsafe double LengthToPoint(bool fromStartOfComponent)
        {
            // The flag is passed unchanged to the native length() call, and the result is returned
            // without conversion.
            double returnValue = GetImpObj()->length(fromStartOfComponent);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// StairComponent
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe StairComponent StairComponent
        {
            get 
            {
                // The owning component is fetched again on each access; a tread without one yields
                // null.
                AecStairComponent* component = GetImpObj()->component();
                if (component != null)
                {
                    // The wrapper is non-owning (false), so disposing the returned component
                    // leaves the native component in place. RXObject.Create chooses the wrapper
                    // type, hence the cast.
                    StairComponent returnValue = (StairComponent)RXObject.Create((IntPtr)component, false);
                    GC.KeepAlive(this);
                    return returnValue;
                }
                else
                {
                    GC.KeepAlive(this);
                    return null;
                }
            }
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>A new tread with the values of this one</returns>
        public unsafe object Clone()
        {
            // The native clone is wrapped with autoDelete set to true. The returned tread
            // therefore owns its copy and frees it through DeleteUnmanagedObject when disposed,
            // unlike the non-owning wrappers handed out elsewhere.
            StairTread returnValue = new StairTread((IntPtr)GetImpObj()->clone(), true);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// DeleteUnmanagedObject
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            // A null pointer means there is nothing to release.
            if (GetImpObj() != null)
            {
                // The native Dispose runs first while the object is still valid; reversing the two
                // steps would call Dispose on freed memory.
                GetImpObj()->Dispose();
                delete((void*)GetImpObj());
            }
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// StairComponentCollection
    /// </summary>
    public sealed partial class StairComponentCollection 
      : System.Collections.IList
    {
        /// <summary>
        /// Stair whose native component array this view reaches on every call; nothing is cached on
        /// the managed side.
        /// </summary>
        private Stair m_pStair;

        internal StairComponentCollection(Stair pStair)
        {
            m_pStair = pStair;
        }

        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(StairComponent[] array, int index)
        {
           ((ICollection)this).CopyTo(array, index);
        } 

        /// <summary>
        /// SyncRoot
        /// </summary>
        Object ICollection.SyncRoot
        {
           get { return this; }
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
        /// this StairComponent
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
                StairComponent item  = (StairComponent)(value);
               
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="value"></param>
        public unsafe int Add(StairComponent value)
        {
            // Both native pointers are taken before the append. A null value fails at
            // value.GetImpObj() before anything is added.
            AecDbStair* pthisDbStair = m_pStair.GetImpObj();
            AecStairComponent* pValueStairComponent = value.GetImpObj();
            // Appends the component's own native pointer, so the stair's array and value share one
            // native object.
            Interop.Check(pthisDbStair->m_ComponentCollection.append(pValueStairComponent));
            // Set only after Interop.Check has returned. From then on the stair owns the
            // component, and disposing value does not delete it.
            Interop.SetAutoDelete(value, false);
            GC.KeepAlive(this);
            // The appended component is last, so its index is Count-1. For example, a fourth
            // component returns 3.
            return this.Count - 1;
        }


        /// <summary>
        /// Add
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        int IList.Add(object value)
        {
             StairComponent item = (StairComponent)(value);
            return this.Add(item);
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="value">The StairComponent</param>
        /// <returns>bool</returns>
        public bool Contains(StairComponent value)
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Contains
        /// </summary>
        /// <param name="value"></param>
        /// <returns>bool</returns>
        Boolean IList.Contains(Object value)
        {
            StairComponent item  = (StairComponent)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="value">StairComponent</param>
        /// <returns>The zero-based index of the first occurrence of value within the CollectionWrapper if found, otherwise -1</returns>
        public unsafe int IndexOf(StairComponent value)
        {
            AecDbStair* pthisDbStair = m_pStair.GetImpObj();
            AecStairComponent* pValueStairComponent = value.GetImpObj();
            // Lookup is by native pointer, so two managed wrappers around the same native
            // component give the same index; the native result is returned unchanged.
            int returnValue = pthisDbStair->m_ComponentCollection.indexOf(pValueStairComponent);
            GC.KeepAlive(this);
            return returnValue;
        }

        /// <summary>
        /// IndexOf
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        int IList.IndexOf(Object value)
        {
            StairComponent item  = (StairComponent)(value);
            // After the cast, the typed lookup runs, so a null value fails inside
            // IndexOf(StairComponent) with NullReferenceException.
            return this.IndexOf(item);
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">The index as an int</param>
        /// <param name="value">The StairComponent</param>
        public void Insert(int index, StairComponent value)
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
            StairComponent item  = (StairComponent)(value);
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value">The StairComponent</param>
        public void Remove(StairComponent value)
        {
           throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Remove
        /// </summary>
        /// <param name="value"></param>
        void IList.Remove(Object value)
        {
            StairComponent item  = (StairComponent)(value);
           throw new System.InvalidOperationException();
        }

        /// <summary>
        /// GetEnumerator
        /// </summary>
        /// <returns>IEnumerator</returns>
        public IEnumerator GetEnumerator()
        {
            return new StairComponentCollectionEnumerator(this);
        }

        /// <summary>
        /// Count
        /// </summary>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe int Count
        {
            get 
            {
                int returnValue = m_pStair.GetImpObj()->m_ComponentCollection.length();
                GC.KeepAlive(this);
                return returnValue;
            }
        }

        /// <summary>
        /// this StairComponent
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [System.ComponentModel.Category("Miscellaneous")]
        public unsafe StairComponent this[int index]
        {
            get 
            {
                // Count is read once and used for the bounds check. Valid indices are 0 to
                // Count-1; for example, Count 4 accepts 0 through 3.
                int nElements = Count;
                if ((index >= 0) && (index < nElements))
                {
                    AecStairComponent* component = m_pStair.GetImpObj()->m_ComponentCollection.at(index);
                    if (component != null)
                    {
                        // The wrapper is non-owning (false), so disposing it leaves the component
                        // in the stair's array.
                        StairComponent returnValue = (StairComponent)RXObject.Create((IntPtr)component, false);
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
        public void RemoveAt(int index)
        {
            // Components cannot be removed one at a time through this view; Clear is the only way
            // to empty it.
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Clear
        /// </summary>
        public unsafe void Clear()
        {
            // Empties the native array with a single removeAll call instead of removing index by
            // index.
            m_pStair.GetImpObj()->m_ComponentCollection.removeAll();
            GC.KeepAlive(this);
        }
    }
}
