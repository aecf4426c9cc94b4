/*
 * Wraps a native building section line that derives from a clip volume. ConvertFrom rebuilds this
 * line from another clip volume by passing both raw native pointers to one native routine. A
 * failing native status from that routine is turned into an exception.
 */
using System;

using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDbBdgSectionLine")]
    public class BuildingSectionLine : Autodesk.Aec.DatabaseServices.ClipVolume
    {
        /// <summary>
        /// Takes the raw pointer from UnmanagedObject and keeps this wrapper alive until the read
        /// completes.
        /// </summary>
        internal unsafe new AecDbBdgSectionLine* GetImpObj()
        {
            IntPtr unmanagedPointer = this.UnmanagedObject;
            void* pointer = unmanagedPointer.ToPointer() ;
            System.GC.KeepAlive(this);
            return (AecDbBdgSectionLine *) pointer;
        }

        protected internal BuildingSectionLine(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe void ConvertFrom(Autodesk.Aec.DatabaseServices.ClipVolume volume)
        {
            AecDbBdgSectionLine* pThis = this.GetImpObj();
            AecDbClipVol* pClipVolume;

            // A null volume is forwarded as a null pointer rather than rejected here; the checked
            // native status decides what happens.
            if (volume != null)
            {
                IntPtr unmanagedPointer = volume.UnmanagedObject; 
                 pClipVolume = (AecDbClipVol*)unmanagedPointer.ToPointer();
            }
            else
            {
                pClipVolume = (AecDbClipVol*)0;
            }

            // Check throws when the returned status is not OK, so a failed conversion surfaces as
            // an exception.
            Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hhr(pThis, pClipVolume));
            System.GC.KeepAlive(this);
        }
    }
}
