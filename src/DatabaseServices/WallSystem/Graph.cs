/*
 * Wraps a native wall system graph as a disposable wrapper and forwards joint cleanup to it.
 * Create is the public way to build one over an existing native pointer, passing autoDelete
 * through to the base wrapper.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Aec.Arch.DatabaseServices.WallSystem;
using System.Runtime.CompilerServices;
using static NativeMethods;

#region Namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
    [Wrapper("AecWallSystemGraph")]
    public sealed class Graph : DisposableWrapper
    {
        internal unsafe AecWallSystemGraph* GetImpObj()
        {
            // Reads the wrapper's native pointer and reinterprets it as the graph type, keeping
            // the wrapper reachable while it does so.
            IntPtr unmanagedObject = this.UnmanagedObject;
            void* ptr = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (AecWallSystemGraph*) ptr;
        }

        internal Graph(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {

        }

        public static Graph Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Graph(unmanagedPointer, autoDelete);
        }

        public unsafe void CleanupDirtyJoints(bool doRegen, bool recordDirtiedJoints)
        {
            // Both flags go to the native cleanup unchanged, and no status is checked.
            WallSystemGraphCleanupDirtyJoints(this.GetImpObj(), doRegen, recordDirtiedJoints);
            GC.KeepAlive(this);
        }
    }
}
#endregion
