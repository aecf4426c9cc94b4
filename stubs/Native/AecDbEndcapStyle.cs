// Stand-in for the product's native object model: wall endcap styles (their endcap polylines under
// "Endcaps", each with its component index under "ComponentIndices"), wall modifier styles and
// wall cleanup group definitions, with their dictionaries.
using System;
using System.Collections.Generic;

internal struct AecDbEndcapStyle { }
internal struct AecDictEndcapStyle { }
internal struct AecDbWallModStyle { }
internal struct AecDictWallModStyle { }
internal struct AecDbCleanupGroupDef { }
internal struct AecDictCleanupGroupDef { }

internal static unsafe partial class AccessBridge
{
    static List<IntPtr> Endcaps(AecDbEndcapStyle* p) => NativeHeap.List<IntPtr>(p, "Endcaps");
    static List<int> ComponentIndices(AecDbEndcapStyle* p) => NativeHeap.List<int>(p, "ComponentIndices");

    internal static int AecDbEndcapStyle_addEndcap(AecDbEndcapStyle* p, AecGePolyline2d* endcap, int componentIndex) => AecDbEndcapStyle_insertEndcap(p, Endcaps(p).Count, endcap, componentIndex);
    internal static int AecDbEndcapStyle_insertEndcap(AecDbEndcapStyle* p, int index, AecGePolyline2d* endcap, int componentIndex)
    {
        int status = NativeHeap.Insert(p, "Endcaps", index, endcap);
        if (status == 0)
            ComponentIndices(p).Insert(index, componentIndex);
        return status;
    }
    internal static int AecDbEndcapStyle_endcapCount(AecDbEndcapStyle* p) => Endcaps(p).Count;
    internal static AecGePolyline2d* AecDbEndcapStyle_Endcap(AecDbEndcapStyle* p, int index) => (AecGePolyline2d*)Endcaps(p)[index];
    internal static int AecDbEndcapStyle_removeEndcap(AecDbEndcapStyle* p, int index)
    {
        int status = NativeHeap.RemoveAt(p, "Endcaps", index);
        if (status == 0)
            ComponentIndices(p).RemoveAt(index);
        return status;
    }
    internal static double AecDbEndcapStyle_getReturnOffset(AecDbEndcapStyle* p) => NativeHeap.Get<double>(p, "ReturnOffset");
    internal static int AecDbEndcapStyle_putReturnOffset(AecDbEndcapStyle* p, double value) => NativeHeap.Set(p, "ReturnOffset", value);
    internal static int AecDbEndcapStyle_getComponentIndex(AecDbEndcapStyle* p, int index) => ComponentIndices(p)[index];
    internal static double AecDbEndcapStyle_getEndcapLength(AecDbEndcapStyle* p, int index) => NativeHeap.Get<double>((void*)Endcaps(p)[index], "Length");
    internal static double AecDbEndcapStyle_getEndcapWidth(AecDbEndcapStyle* p, int index) => NativeHeap.Get<double>((void*)Endcaps(p)[index], "Width");

    internal static AecGePolyline2d* AecDbWallModStyle_getCompModDef(AecDbWallModStyle* p) => (AecGePolyline2d*)NativeHeap.Child(p, "ComponentModifierDefinition", "AecGePolyline2d");
    internal static int AecDbWallModStyle_putCompModDef(AecDbWallModStyle* p, AecGePolyline2d* value) => NativeHeap.Set(p, "ComponentModifierDefinition", (IntPtr)value);
}

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public sealed unsafe partial class WallCleanupGroupDefinition
    {
        static bool WallCleanupGroupDef_CrossXrefBoundaries_get(AecDbCleanupGroupDef* p) => NativeHeap.Get<bool>(p, "CrossXrefBoundaries");
        static int WallCleanupGroupDef_CrossXrefBoundaries_set(AecDbCleanupGroupDef* p, bool value) => NativeHeap.Set(p, "CrossXrefBoundaries", value);
        static bool WallCleanupGroupDef_CanAnchoredEnter_get(AecDbCleanupGroupDef* p) => NativeHeap.Get<bool>(p, "AllowForeignAnchoredObjectsToEnter");
        static int WallCleanupGroupDef_CanAnchoredEnter_set(AecDbCleanupGroupDef* p, bool value) => NativeHeap.Set(p, "AllowForeignAnchoredObjectsToEnter", value);
    }
}
