// Stand-in for the product's native object model: native geometry, id arrays and database types
// shared by the parts; plain objects in NativeHeap.

namespace AModeler
{
    internal struct Body { }
}

internal struct AecGeProfile { }
internal struct AecGePolyline2d { }
internal struct NativeBodyCollection { }
internal struct NativeObjectIdCollection { }
internal struct NativePoint3dCollection { }
internal struct AcGePlane { }
internal struct AcGeCurve2d { }
internal struct AcDbDatabase { }
internal struct AcDbObject { }
internal struct AcRxClass { }

internal unsafe struct AecObjectId
{
    /// <summary>The native object that an id names; null for a null id.</summary>
    internal static void* Named(AecObjectId* id) => id == null ? null : (void*)NativeHeap.Get<Autodesk.AutoCAD.DatabaseServices.ObjectId>(id, "Id").NativeObject;
}
