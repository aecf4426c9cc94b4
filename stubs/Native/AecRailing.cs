// Stand-in for the product's native object model: the native rail component and the vertical
// components of a railing (posts, balusters), with their native functions, each over NativeHeap
// under the managed member's name. A rail's path ("Path", points) and segment bodies
// ("Segments"), and a post's or baluster's body ("Body"), are what the host put in the store;
// two components are equal when all their values are (a value not set is its type's default).
using System;
using Autodesk.AutoCAD.Geometry;

internal unsafe struct AecRailing
{
    internal enum ShapeType
    {
    }

    internal enum JustificationType
    {
    }

    internal static bool SameValues(void* a, void* b, params string[] keys)
    {
        foreach (string key in keys)
        {
            object x = NativeHeap.Get<object>(a, key), y = NativeHeap.Get<object>(b, key);
            if (!Equals(x ?? DefaultOf(y), y ?? DefaultOf(x)))
                return false;
        }
        return true;
    }

    static object DefaultOf(object value) => value == null ? null : Activator.CreateInstance(value.GetType());
}

internal struct AecRailingVerticalComponent
{
    internal enum ShapeType
    {
    }

    internal enum JustificationType
    {
    }
}

internal struct AecRailingPost { }
internal struct AecBaluster { }

internal unsafe partial class Module1
{
    internal static AModeler.Body* hma(AecRailing* p, int segmentIndex) => segmentIndex >= 0 && segmentIndex < hlr(p) ? (AModeler.Body*)NativeHeap.List<IntPtr>(p, "Segments")[segmentIndex].ToPointer() : null;
    internal static int hlu(AecRailing* p, AecRailing.ShapeType shape) => NativeHeap.Set(p, "ShapeType", shape);
    internal static AecRailing.ShapeType hlt(AecRailing* p) => NativeHeap.Get<AecRailing.ShapeType>(p, "ShapeType");
    internal static void hls(AecRailing* p, NativePoint3dCollection* path) => NativeHeap.List<Point3d>(path, "Points").AddRange(NativeHeap.List<Point3d>(p, "Path"));
    internal static int hlr(AecRailing* p) => NativeHeap.List<IntPtr>(p, "Segments").Count;
    internal static double hlq(AecRailing* p) => NativeHeap.Get<double>(p, "Width");
    internal static int hlp(AecRailing* p, double value) => NativeHeap.Set(p, "Width", value);
    internal static double hlo(AecRailing* p) => NativeHeap.Get<double>(p, "Height");
    internal static int hln(AecRailing* p, double value) => NativeHeap.Set(p, "Height", value);
    internal static AecRailing.JustificationType hlm(AecRailing* p) => NativeHeap.Get<AecRailing.JustificationType>(p, "Justification");
    internal static int hll(AecRailing* p, AecRailing.JustificationType value) => NativeHeap.Set(p, "Justification", value);
    internal static int hlj(AecRailing* p) => NativeHeap.Get<int>(p, "Flags");
    internal static int hli(AecRailing* p, int value) => NativeHeap.Set(p, "Flags", value);
    internal static bool hlh(AecRailing* p, AecRailing* other) => AecRailing.SameValues(p, other, "ShapeType", "Width", "Height", "Justification", "Flags");

    internal static AecDbRailing.RailingComponents hmd(AecRailingPost* p) => NativeHeap.Get<AecDbRailing.RailingComponents>(p, "Type");
    internal static int hmc(AecRailingPost* p, AecDbRailing.RailingComponents value) => NativeHeap.Set(p, "Type", value);

    /// <summary>
    /// The database argument is not used in this stub; only the shape type is stored, and no body
    /// is built for it, so hnj still returns whatever Body the host put in the store.
    /// </summary>
    internal static int hnm(AecRailingVerticalComponent* p, AecRailingVerticalComponent.ShapeType shape, AcDbDatabase* db) => NativeHeap.Set(p, "ShapeType", shape);
    internal static AecRailingVerticalComponent.ShapeType hnl(AecRailingVerticalComponent* p) => NativeHeap.Get<AecRailingVerticalComponent.ShapeType>(p, "ShapeType");
    internal static AModeler.Body* hnj(AecRailingVerticalComponent* p) => (AModeler.Body*)NativeHeap.Get<IntPtr>(p, "Body").ToPointer();
    internal static int hnf(AecRailingVerticalComponent* p, double value) => NativeHeap.Set(p, "Width", value);
    internal static int hnd(AecRailingVerticalComponent* p, double value) => NativeHeap.Set(p, "Depth", value);
    internal static int hnb(AecRailingVerticalComponent* p, double value) => NativeHeap.Set(p, "Radius", value);
    internal static double hna(AecRailingVerticalComponent* p) => NativeHeap.Get<double>(p, "Rotation");
    internal static int hmz(AecRailingVerticalComponent* p, double value) => NativeHeap.Set(p, "Rotation", value);
    internal static double hmu(AecRailingVerticalComponent* p) => NativeHeap.Get<double>(p, "LengthFromStart");
    internal static int hmv(AecRailingVerticalComponent* p, double value) => NativeHeap.Set(p, "LengthFromStart", value);
    internal static AecDbRailing* hms(AecRailingVerticalComponent* p) => (AecDbRailing*)NativeHeap.Get<IntPtr>(p, "Railing").ToPointer();
    internal static int hmt(AecRailingVerticalComponent* p, AecDbRailing* railing) => NativeHeap.Set(p, "Railing", (IntPtr)railing);
    internal static double hmq(AecRailingVerticalComponent* p) => NativeHeap.Get<double>(p, "TopExtension");
    internal static int hmr(AecRailingVerticalComponent* p, double value) => NativeHeap.Set(p, "TopExtension", value);
    internal static double hmo(AecRailingVerticalComponent* p) => NativeHeap.Get<double>(p, "BottomExtension");
    internal static int hmp(AecRailingVerticalComponent* p, double value) => NativeHeap.Set(p, "BottomExtension", value);
    internal static AecRailingVerticalComponent.JustificationType hmn(AecRailingVerticalComponent* p) => NativeHeap.Get<AecRailingVerticalComponent.JustificationType>(p, "Justification");
    internal static int hmm(AecRailingVerticalComponent* p, AecRailingVerticalComponent.JustificationType value) => NativeHeap.Set(p, "Justification", value);
    internal static int hmj(AecRailingVerticalComponent* p) => NativeHeap.Get<int>(p, "Flags");
    internal static int hmi(AecRailingVerticalComponent* p, int value) => NativeHeap.Set(p, "Flags", value);
    internal static bool hmf(AecRailingVerticalComponent* p, AecRailingVerticalComponent* other) => AecRailing.SameValues(p, other, "ShapeType", "Width", "Depth", "Radius", "Rotation", "LengthFromStart", "TopExtension", "BottomExtension", "Justification", "Flags", "Type");
}
