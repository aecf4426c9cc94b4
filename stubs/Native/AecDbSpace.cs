// Stand-in for the product's native object model: the native space, its interferences, and the
// native functions that read them, each over NativeHeap under the managed member's name.
using System;
using System.Collections.Generic;

internal struct AecDbSpace
{
    internal enum ProfileType
    {
    }

    internal enum DefectType
    {
    }
}

internal struct AecInterferenceEntityData { }
internal struct AecDbObjectIdNotificationData { }

internal unsafe partial class Module1
{
    internal static void fmb(AecDbObjectIdNotificationData* p, NativeObjectIdCollection* ids) => NativeHeap.List<Autodesk.AutoCAD.DatabaseServices.ObjectId>(ids, "Ids").AddRange(NativeHeap.List<Autodesk.AutoCAD.DatabaseServices.ObjectId>(p, "EntityBlockRefPath"));
    internal static bool fma(AecDbObjectIdNotificationData* p) => NativeHeap.Get<bool>(p, "FromBlockReference");
    internal static bool flz(AecDbObjectIdNotificationData* p) => NativeHeap.Get<bool>(p, "BlockReferenceBroken");
}
