// Stand-in for the product's native object model: native geometry and id arrays shared by the
// parts; plain objects in NativeHeap.

namespace AModeler
{
    internal struct Body { }
}

internal struct AecGeProfile { }
internal struct AecGePolyline2d { }
internal struct NativeBodyCollection { }
internal struct NativeObjectIdCollection { }
internal struct NativePoint3dCollection { }
