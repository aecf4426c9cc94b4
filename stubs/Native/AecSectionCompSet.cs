// Stand-in for the product's native object model: the wall system's section component sets, their
// components and the connection queries. SectionComponentSet, SectionComponent and ConnectionQuery
// call these bare, so they are partial parts of them. A component set holds its components under
// "Components"; a query holds the connection types of this wall and of the referred wall, one a
// connection, under "ThisWallTypes" and "ReferedWallTypes" (as int).
using System;

internal struct AecSectionCompSet { }
internal struct AecWallSectionComp { }
internal struct AecWallConnection { }

internal struct WallConnectionQuery
{
    internal enum ConnectionType
    {
    }
}

namespace Autodesk.Aec.Arch.DatabaseServices.WallSystem
{
    public unsafe partial class SectionComponentSet
    {
        static void SectionComponentSet_dispose(AecSectionCompSet* p) { }
        static void SectionComponentSet_delete(void* p) => NativeHeap.Free((IntPtr)p);
        static int SectionComponentSet_Count_get(AecSectionCompSet* p) => NativeHeap.List<IntPtr>(p, "Components").Count;
        static int SectionComponentSet_IndexOf(AecSectionCompSet* p, AecWallSectionComp* component) => NativeHeap.List<IntPtr>(p, "Components").IndexOf((IntPtr)component);
        static AecWallSectionComp* SectionComponentSet_GetAt(AecSectionCompSet* p, int index) => (AecWallSectionComp*)NativeHeap.List<IntPtr>(p, "Components")[index];
        static bool SectionComponentSet_ExistsAtElevation(AecSectionCompSet* p, double elevation) => NativeHeap.Get<double>(p, "BottomElevation") <= elevation && elevation <= NativeHeap.Get<double>(p, "TopElevation");
        static int SectionComponentSet_LowestPriority(AecSectionCompSet* p, bool atStart) => NativeHeap.Get<int>(p, atStart ? "LowestPriorityAtStart" : "LowestPriorityAtEnd");
    }

    public unsafe partial class SectionComponent
    {
        /// <summary>
        /// The height argument is ignored in this stub: every call returns the same child stored
        /// under ClippedPolyline, whatever cut height is asked for.
        /// </summary>
        static AecGePolyline2d* WallSectionComp_GetClippedPolyline(AecWallSectionComp* p, double height) => (AecGePolyline2d*)NativeHeap.Child(p, "ClippedPolyline", "AecGePolyline2d");
        static bool WallSectionComp_IsRightPart_get(AecWallSectionComp* p) => NativeHeap.Get<bool>(p, "IsRightPart");
        static bool WallSectionComp_IsSingleLine_get(AecWallSectionComp* p) => NativeHeap.Get<bool>(p, "IsSingleLine");
        static bool WallSectionComp_StartOnWRightByPriority_get(AecWallSectionComp* p) => NativeHeap.Get<bool>(p, "StartOnRgihtWallHalfByPriority");
        static bool WallSectionComp_EndOnWRightByPriority_get(AecWallSectionComp* p) => NativeHeap.Get<bool>(p, "EndOnRightWallHalfByPriority");
        static bool WallSectionComp_OnWRightByLocation_get(AecWallSectionComp* p) => NativeHeap.Get<bool>(p, "OnRightWallHalfByLocation");
        static bool WallSectionComp_IsEdgeComponent_get(AecWallSectionComp* p) => NativeHeap.Get<bool>(p, "IsEdgeComponent");
        static bool WallSectionComp_UsedInModifer_get(AecWallSectionComp* p) => NativeHeap.Get<bool>(p, "HasModifier");
        /// <summary>
        /// cutPlaneHeight is ignored in this stub; only atStart chooses which stored flag is read.
        /// </summary>
        static bool WallSectionComp_IsCleanupToSelf(AecWallSectionComp* p, bool atStart, double cutPlaneHeight) => NativeHeap.Get<bool>(p, atStart ? "IsCleanupToSelfAtStart" : "IsCleanupToSelfAtEnd");
    }

    public unsafe partial class ConnectionQuery
    {
        static void WallConnectionQuery_dispose(global::WallConnectionQuery* p) { }
        static void WallConnectionQuery_delete(void* p) => NativeHeap.Free((IntPtr)p);
        static int WallConnectionQuery_Count_get(global::WallConnectionQuery* p) => NativeHeap.List<int>(p, "ThisWallTypes").Count;
        static global::WallConnectionQuery.ConnectionType WallConnectionQuery_ThisWallType(global::WallConnectionQuery* p, int index) => (global::WallConnectionQuery.ConnectionType)NativeHeap.List<int>(p, "ThisWallTypes")[index];
        static global::WallConnectionQuery.ConnectionType WallConnectionQuery_ReferedWallType(global::WallConnectionQuery* p, int index) => (global::WallConnectionQuery.ConnectionType)NativeHeap.List<int>(p, "ReferedWallTypes")[index];
    }
}
