/*
 * Pairs a profile with a component index, and provides a list view over a wall plan section's
 * profiles. The list reads and writes the native section held in m_pSection. Count and Add call
 * the native section directly, while CopyTo and the enumerator read items through the indexer one
 * position at a time. Adding or setting a profile hands its native pointer to the section and then
 * clears the profile wrapper's auto-delete flag. Lookup, insert, removal and clearing all throw
 * InvalidOperationException, so through this class profiles can only be added or set.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel;
using static NativeMethods;

#region Namespace Autodesk.Aec.Arch.DatabaseServices
namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// An immutable pair: the profile and index are fixed at construction and exposed read-only.
    /// </summary>
    public sealed class WallPlanSectionProfile
    {
        public WallPlanSectionProfile(Profile Profile, int ComponentIndex)
        {
            m_Profile = Profile;
            m_ComponentIndex = ComponentIndex;
        }

        [Category("Miscellaneous")]
        public Profile Profile
        {
            get { return m_Profile; }
        }

        [Category("Miscellaneous")]
        public int ComponentIndex
        {
            get { return m_ComponentIndex; }
        }

        private Profile m_Profile;

        private int m_ComponentIndex;
    }
}
#endregion

#region Namespace Autodesk.Aec.Arch.DatabaseServices
namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed partial class WallPlanSectionProfileCollection : IList
    {
        /// <summary>
        /// Typed overload that delegates to the ICollection implementation below.
        /// </summary>
        public void CopyTo(WallPlanSectionProfile[] array, int start)
        {
            ((ICollection)(this)).CopyTo(array, start);
        }

        void ICollection.CopyTo(Array array, int start)
        {
            if (null == array)
            {
                throw new ArgumentNullException("array");
            }
            if (start < 0)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            // Requires a one-dimensional array with room for every item from start onward. For
            // example, Count 3 into a length-5 array works at start 2 (3 + 2 = 5) but throws at
            // start 3. An empty collection still needs start to be below the array length.
            if (array.Rank == 1 && start < array.Length && this.Count + start <= array.Length)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // SetValue throws if the array's element type cannot hold a
                    // WallPlanSectionProfile.
                    array.SetValue(this[i], i + start);
                }
                GC.KeepAlive(this);
                return;
            }
            throw new ArgumentException();
        }

        internal WallPlanSectionProfileCollection(WallPlanSection pSection)
        {
            m_pSection = pSection;
        }

        object ICollection.SyncRoot
        {
            // Returns null rather than a lock object, and IsSynchronized is false, so there is no
            // sync object to lock on.
            get { return null; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            // Reports writable even though almost every mutator except Add throws.
            get { return false; }
        }

        object IList.this[int index]
        {
            get { return (this[index]); }
            set
            {
                // The cast runs first, so a value of the wrong type throws InvalidCastException
                // instead of InvalidOperationException.
                _ = (WallPlanSectionProfile)value;
                throw new InvalidOperationException();
            }
        }

        public unsafe int Add(WallPlanSectionProfile item)
        {
            AecWallPlanSection* impObj = this.m_pSection.GetImpObj();
            Profile profile = item.Profile;
            AecGeProfile* nativeProfile;
            if (profile != null)
            {
                IntPtr unmanagedObject = profile.UnmanagedObject;
                // Passes the profile's own native object, not a copy made here; a null profile
                // passes a null pointer.
                nativeProfile = (AecGeProfile*)((void*)unmanagedObject);
            }
            else
            {
                nativeProfile = null;
            }
            int componentIndex = item.ComponentIndex;
            // The native add's result is not passed to Interop.Check, unlike in
            // SetProfileAtComponentIndex.
            WallPlanSectionAddProfile(impObj, nativeProfile, componentIndex);
            // Once the native section holds the pointer, the profile wrapper's auto-delete flag is
            // cleared.
            Interop.SetAutoDelete(item.Profile, false);
            GC.KeepAlive(this);
            // The returned index is Count minus one, read after the add. For example, with two
            // profiles before the add, Count becomes 3 and the method returns 2.
            return this.Count - 1;
        }

        int IList.Add(object item)
        {
            // An item that is not a WallPlanSectionProfile throws InvalidCastException from this
            // cast.
            return (this.Add((WallPlanSectionProfile)(item)));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(WallPlanSectionProfile item)
        {
            // Membership tests are not supported, so this always throws.
            throw new InvalidOperationException();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object item)
        {
            _ = (WallPlanSectionProfile)item;
            throw new InvalidOperationException();
        }

        public int IndexOf(WallPlanSectionProfile item)
        {
            throw new InvalidOperationException();
        }

        int IList.IndexOf(object item)
        {
            _ = (WallPlanSectionProfile)item;
            throw new InvalidOperationException();
        }

        public void Insert(int index, WallPlanSectionProfile item)
        {
            throw new InvalidOperationException();
        }

        void IList.Insert(int index, object item)
        {
            _ = (WallPlanSectionProfile)item;
            throw new InvalidOperationException();
        }

        public void Remove(WallPlanSectionProfile item)
        {
            throw new InvalidOperationException();
        }

        void IList.Remove(object item)
        {
            _ = (WallPlanSectionProfile)item;
            throw new InvalidOperationException();
        }

        public IEnumerator GetEnumerator()
        {
            // Each call returns a new enumerator positioned before the first item.
            return (new WallPlanSectionProfileCollectionEnumerator(this));
        }

        [Category("Miscellaneous")]
        public unsafe int Count
        {
            get
            {
                // Count comes from the native section on every read and is never cached.
                int result = WallPlanSectionGetProfileCount(this.m_pSection.GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }

        [Category("Miscellaneous")]
        public partial WallPlanSectionProfile this[int index] { get; set; }

        /// <summary>
        /// Places the profile by its ComponentIndex rather than by list position, and checks the
        /// native status with Interop.Check.
        /// </summary>
        public unsafe void SetProfileAtComponentIndex(WallPlanSectionProfile item)
        {
            AecWallPlanSection* impObj = this.m_pSection.GetImpObj();
            Profile profile = item.Profile;
            AecGeProfile* nativeProfile;
            if (profile != null)
            {
                IntPtr unmanagedObject = profile.UnmanagedObject;
                nativeProfile = (AecGeProfile*)((void*)unmanagedObject);
            }
            else
            {
                nativeProfile = null;
            }
            int componentIndex = item.ComponentIndex;
            Interop.Check((int)WallPlanSectionSetProfileAtComponentIndex(impObj, nativeProfile, componentIndex));
            Interop.SetAutoDelete(item.Profile, false);
            GC.KeepAlive(this);
        }

        public void RemoveAt(int index)
        {
            throw new InvalidOperationException();
        }

        public void Clear()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// The owning section; every native call goes through its GetImpObj.
        /// </summary>
        private WallPlanSection m_pSection;
    }
}
#endregion
