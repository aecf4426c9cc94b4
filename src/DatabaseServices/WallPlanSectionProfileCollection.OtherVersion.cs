/*
 * Wraps the profiles of a WallPlanSection as an IList backed by native data reached through
 * m_pSection.GetImpObj(). Unlike the read-only surface collections, Add and
 * SetProfileAtComponentIndex write to the native section. Each passes the profile's native pointer
 * and its component index down, then switches off auto-delete on the profile wrapper. Contains,
 * IndexOf, Insert, Remove, RemoveAt and Clear throw InvalidOperationException, and the
 * object-typed IList members cast and forward to the typed ones.
 */
using System;
using System.CodeDom;
using Autodesk.AutoCAD.Runtime;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Aec.Geometry;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Colors;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    #region WallPlanSectionProfileCollection Class  
    public sealed partial class WallPlanSectionProfileCollection : IList
    {
        #region IList Interface

        /// <summary>
        /// Keeps the owning section, which Count, Add and SetProfileAtComponentIndex all call into.
        /// </summary>
        internal WallPlanSectionProfileCollection(WallPlanSection pSection)
        {
            m_pSection = pSection;
        }

        public void CopyTo (WallPlanSectionProfile[] array, int start)
        {
            ((ICollection)this).CopyTo (array, start);
        }

        #endregion

        #region ICollection Interface

        void ICollection.CopyTo (Array array, int start)
        {
            if (null == array)
                throw new ArgumentNullException ("array");

            if (start < 0)
                throw new ArgumentOutOfRangeException ("start");

            // A wrong rank, a start at or past the end, and too little room all raise the same
            // plain ArgumentException. For Count 2 and start 3, Length 5 passes and items go to
            // slots 3 and 4. A start of 5 on Length 5 fails even when Count is 0.
            if (array.Rank != 1 || start >= array.Length || Count + start > array.Length)   
                throw new ArgumentException ();

            for (int i=0; i < Count; ++i)
                ((IList)array)[start + i] = this [i];
        }

        object ICollection.SyncRoot
        {
            // SyncRoot returns null, so no locking object is offered.
            get {return null;}
        }

        bool ICollection.IsSynchronized
        {
            get {return false;}
        }

        #endregion

        #region IList Interface

        bool IList.IsFixedSize
        {
            get {return false;}
        }

        bool IList.IsReadOnly
        {
            // Reports writable because Add reaches native code, though most other mutators throw.
            get {return false;}
        }

        object IList.this [int i]
        {
            get {return this [i];}
            set {this [i] = (WallPlanSectionProfile)value;}
        }

        public unsafe int Add (WallPlanSectionProfile item)
        {
            unsafe
            {
                // A null Profile passes a null pointer. Otherwise the wrapper's UnmanagedObject is
                // cast to the native profile type.
                AecGeProfile* pAecGeProfile = (item.Profile == null) ? null : (AecGeProfile*)item.Profile.UnmanagedObject.ToPointer();
                AcArchMgddotNet.gcr(m_pSection.GetImpObj(), pAecGeProfile, item.ComponentIndex);
                // Auto-delete is switched off on the profile wrapper after its pointer has been
                // handed to the section.
                Interop.SetAutoDelete (item.Profile, false);
                // Returns Count - 1 as read after the native call, so if the section then holds 4
                // profiles, 3 is returned.
                return Count - 1;
            }
        }

        int IList.Add (object item)
        {
            return Add ((WallPlanSectionProfile)item);
        }

        [return: MarshalAs (UnmanagedType.U1)]
        public bool Contains (WallPlanSectionProfile item)
        {
            throw new System.InvalidOperationException ();
        }

        [return: MarshalAs (UnmanagedType.U1)]
        bool IList.Contains (object item)
        {
            return Contains ((WallPlanSectionProfile)item);
        }

        public int IndexOf (WallPlanSectionProfile item)
        {
        throw new System.InvalidOperationException ();
        }

        int IList.IndexOf (object item)
        {
            return IndexOf ((WallPlanSectionProfile)item);
        }

        public void Insert (int index, WallPlanSectionProfile item)
        {
            throw new System.InvalidOperationException ();
        }

        void IList.Insert (int index, object item)
        {
            Insert (index, (WallPlanSectionProfile)item);
        }

        public void Remove (WallPlanSectionProfile item)
        {
            throw new System.InvalidOperationException ();
        }

        void IList.Remove (object item)
        {
            Remove ((WallPlanSectionProfile)item);
        }

        #endregion

        #region IEnumerable Interface

        public IEnumerator GetEnumerator ()
        {
            return new WallPlanSectionProfileCollectionEnumerator (this);
        }

        #endregion

        #region Public Methods and Properties

        [Category ("Miscellaneous")]
        public int Count
        { 
            get 
            {
                // Read from the native section on every access, with no caching.
                unsafe { return AcArchMgddotNet.gct(m_pSection.GetImpObj()); }
            }
        }

        [Category ("Miscellaneous")]
        public partial WallPlanSectionProfile this [int index]
        {
            get; set;
        }

        /// <summary>
        /// Sets the profile for item.ComponentIndex rather than for a list position. The native
        /// status goes through Interop.Check, and auto-delete is switched off only after that check
        /// returns.
        /// </summary>
        public unsafe void SetProfileAtComponentIndex (WallPlanSectionProfile item)
        {
            unsafe
            {
                AecGeProfile* pAecGeProfile = (item.Profile == null) ? null : (AecGeProfile*)item.Profile.UnmanagedObject.ToPointer();
                Interop.Check (AcArchMgddotNet.gcq(m_pSection.GetImpObj(), pAecGeProfile, item.ComponentIndex));
                Interop.SetAutoDelete (item.Profile, false);
            }
        }


        public void RemoveAt (int index)
        {
            throw new System.InvalidOperationException ();
        }

        public void Clear ()
        {
            throw new System.InvalidOperationException ();
        }

        #endregion
    }

    #endregion

}
