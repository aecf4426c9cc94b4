using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Geometry;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    /// <summary>
    /// This class represents building elevation lins within a building model.
    /// </summary>
    [Wrapper("AecDbBdgElevLine")]

    public class BuildingElevationLine : Autodesk.Aec.DatabaseServices.ClipVolume
    {
        /// <summary>
        /// KeepAlive follows the pointer read so the wrapper outlives it; callers repeat it after
        /// their own native call.
        /// </summary>
        internal unsafe global::AecDbBdgElevLine* GetImpObj()
        {
            IntPtr unmanagedPointer = UnmanagedObject;
            void* pointer = (void*)unmanagedPointer;
            GC.KeepAlive(this);
            return (global::AecDbBdgElevLine*)pointer;
        }

        protected internal BuildingElevationLine(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Create a BuildingElevationLine. This method can be used to bring another clip volume in ac2023 (or earlier) 
        /// to act as a building elevation line in ac2024 (or later).
        /// </summary>
        public unsafe void ConvertFrom(Autodesk.Aec.DatabaseServices.ClipVolume volume)
        {
            // A null volume becomes a null native pointer, so the native side decides what null
            // means; Interop.Check throws on failure.
            Interop.Check(Module1.hhm(GetImpObj(), volume != null ? (global::AecDbClipVol*)volume.UnmanagedObject.ToPointer() : null));
            GC.KeepAlive(this);
        }
    }
}
