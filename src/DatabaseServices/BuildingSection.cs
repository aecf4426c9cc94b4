/*
 * Wraps a native building section that derives from a clip volume result. ConvertFrom rebuilds
 * this section from another clip volume result by passing both raw native pointers to one native
 * routine. A failing native status from that routine becomes an exception.
 */
using System;

using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    [Wrapper("AecDbBdgSection")]
    public class BuildingSection : Autodesk.Aec.DatabaseServices.ClipVolumeResult
    {
        /// <summary>
        /// Reads the raw pointer straight from UnmanagedObject and keeps this wrapper reachable
        /// until the read is done.
        /// </summary>
        internal unsafe new AecDbBdgSection* GetImpObj()
        {
            IntPtr unmanagedPointer = this.UnmanagedObject;
            void* pointer = unmanagedPointer.ToPointer() ;
            System.GC.KeepAlive(this);
            return (AecDbBdgSection *) pointer;
        }

        protected internal BuildingSection(System.IntPtr unmanagedPointer, System.Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public unsafe void ConvertFrom(Autodesk.Aec.DatabaseServices.ClipVolumeResult volumeResult)
        {
            AecDbBdgSection* pThis = this.GetImpObj();
            AecDbClipVolRes* pClipVolumeResult;

            // A null argument is not rejected here; it is forwarded as a null pointer, and the
            // checked native status decides the outcome.
            if (volumeResult != null)
            {
                IntPtr unmanagedPointer = volumeResult.UnmanagedObject; 
                 pClipVolumeResult = (AecDbClipVolRes*)unmanagedPointer.ToPointer();
            }
            else
            {
                pClipVolumeResult = (AecDbClipVolRes*)0;
            }

            Autodesk.AutoCAD.Runtime.Interop.Check(global::Module1.hho(pThis, pClipVolumeResult));
            // Keeps this wrapper reachable until the native call has returned, so its pointer
            // stays in use while the object lives.
            System.GC.KeepAlive(this);
        }
    }
}
