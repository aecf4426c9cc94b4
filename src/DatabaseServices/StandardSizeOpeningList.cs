/*
 * Wraps a native standard size opening list record: Openings builds a
 * StandardSizeOpeningCollection over this list on first use and reuses it, and SortBySize forwards
 * to a native sort routine.
 */
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDbStdSizeOpeningList")]
    public partial class StandardSizeOpeningList : Autodesk.Aec.DatabaseServices.DictionaryRecord
    {

        /// <summary>
        /// Cache for Openings; null until the first read, after which the same collection instance
        /// is returned.
        /// </summary>
        internal StandardSizeOpeningCollection m_pOpenings;

        /// <summary>
        /// Same pointer cast as the other wrappers; KeepAlive stops finalization before the pointer
        /// is read.
        /// </summary>
        internal unsafe AecDbStdSizeOpeningList * GetImpObj()
        {
            unsafe
            {
                global::System.IntPtr tempPtr;
                tempPtr = this.UnmanagedObject;
                void *impObj = ((AecDbStdSizeOpeningList *)tempPtr.ToPointer());
                global::System.GC.KeepAlive(this);
                return ((AecDbStdSizeOpeningList *)impObj);
            }
        }

        protected unsafe internal StandardSizeOpeningList(global::System.IntPtr unmanagedPointer, bool autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        [CategoryAttribute("Miscellaneous")]
        public StandardSizeOpeningCollection Openings {
            get {
                // Created only on first read and bound to this list, so later reads share one
                // object.
                if (this.m_pOpenings == null) {
                    this.m_pOpenings = new StandardSizeOpeningCollection(this);
                }
                return this.m_pOpenings;
            }
        }
        
        public unsafe void SortBySize() {
            global::Autodesk.Aec.Arch.DatabaseServices.StandardSizeOpeningList.sortBySize(this.GetImpObj());
            global::System.GC.KeepAlive(this);
        }
    }
}
