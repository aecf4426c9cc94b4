// Stand-in for the product's native object model: the native functions that
// SpaceSurfaceFreeFormComponent calls as its own statics, each over NativeHeap under the managed
// member's name.
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class SpaceSurfaceFreeFormComponent
    {
        internal static AecGeProfile* NativeGetProfile(AecFreeformSpaceSurfaceComponent* p) => (AecGeProfile*)NativeHeap.Get<IntPtr>(p, "Profile");
        internal static int NativeSetProfile(AecFreeformSpaceSurfaceComponent* p, AecGeProfile* profile, bool translateInsertion, bool notify) => NativeHeap.Set(p, "Profile", (IntPtr)profile);
        internal static double NativeGetArea(AecFreeformSpaceSurfaceComponent* p) => NativeHeap.Get<double>(p, "Area");
    }
}
