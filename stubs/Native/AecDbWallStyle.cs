// Stand-in for the product's native object model: a wall style, its components (under
// "Components") and its widths and face offsets, the width being the wall instance's where the
// style takes it from the instance; and the wall style components.
using System;
using System.Collections.Generic;

internal struct AecDbWallStyle { }
internal struct AecDictWallStyle { }

internal struct AecWallStyleComp
{
    internal enum ComponentType
    {
    }
}

internal unsafe partial class Module1
{
    static List<IntPtr> Components(AecDbWallStyle* p) => NativeHeap.List<IntPtr>(p, "Components");

    internal static bool WallStyleGetPositiveSideAsExterior(AecDbWallStyle* p) => NativeHeap.Get<bool>(p, "PositiveSideAsExterior");
    internal static int WallStyleSetPositiveSideAsExterior(AecDbWallStyle* p, bool value) => NativeHeap.Set(p, "PositiveSideAsExterior", value);
    internal static bool WallStyleGetNegativeSideAsExterior(AecDbWallStyle* p) => NativeHeap.Get<bool>(p, "NegativeSideAsExterior");
    internal static int WallStyleSetNegativeSideAsExterior(AecDbWallStyle* p, bool value) => NativeHeap.Set(p, "NegativeSideAsExterior", value);
    internal static bool WallStyleHasInstanceWidth(AecDbWallStyle* p) => NativeHeap.Get<bool>(p, "HasInstanceWidth");
    internal static double WallStyleWidth(AecDbWallStyle* p, double instanceValue) => WallStyleHasInstanceWidth(p) ? instanceValue : NativeHeap.Get<double>(p, "Width");
    internal static double WallStyleWidth(AecDbWallStyle* p, int priority, double instanceValue) => WallStyleWidth(p, instanceValue);
    internal static double WallStyleRightFaceOffset(AecDbWallStyle* p, double instanceValue) => NativeHeap.Get<double>(p, "RightFaceOffset");
    internal static double WallStyleRightFaceOffset(AecDbWallStyle* p, int priority, double instanceValue) => WallStyleRightFaceOffset(p, instanceValue);
    internal static double WallStyleLeftFaceOffset(AecDbWallStyle* p, double instanceValue) => NativeHeap.Get<double>(p, "LeftFaceOffset");
    internal static double WallStyleLeftFaceOffset(AecDbWallStyle* p, int priority, double instanceValue) => WallStyleLeftFaceOffset(p, instanceValue);
    internal static double WallStyleWidthAtElevation(AecDbWallStyle* p, AecDbWall* wall, double elevation) => WallStyleWidth(p, goh(wall));
    internal static double WallStyleRightFaceOffsetAtElevation(AecDbWallStyle* p, AecDbWall* wall, double elevation) => WallStyleRightFaceOffset(p, goh(wall));
    internal static double WallStyleLeftFaceOffsetAtElevation(AecDbWallStyle* p, AecDbWall* wall, double elevation) => WallStyleLeftFaceOffset(p, goh(wall));

    internal static int gyb(AecDbWallStyle* p, AecWallStyleComp* component) => NativeHeap.Add(p, "Components", component);
    internal static int gyc(AecDbWallStyle* p, int index, AecWallStyleComp* component) => NativeHeap.Insert(p, "Components", index, component);
    internal static int gyd(AecDbWallStyle* p, int index) => NativeHeap.RemoveAt(p, "Components", index);
    internal static int gyf(AecDbWallStyle* p) => Components(p).Count;
    internal static AecWallStyleComp* gye(AecDbWallStyle* p, int index) => (AecWallStyleComp*)Components(p)[index];
    internal static int gya(AecDbWallStyle* p, int indexFirst, int indexSecond) => NativeHeap.Change<IntPtr>(p, "Components", c => { IntPtr first = c[indexFirst]; c[indexFirst] = c[indexSecond]; c[indexSecond] = first; });
    internal static int gxy(AecDbWallStyle* p, int index, AecWallStyleComp.ComponentType type) => gxf(gye(p, index), type);
    internal static int gxx(AecDbWallStyle* p, ushort componentId, AecWallStyleComp.ComponentType type) { foreach (IntPtr c in Components(p)) if (gxg((AecWallStyleComp*)c) == componentId) return gxf((AecWallStyleComp*)c, type); return (int)Autodesk.AutoCAD.Runtime.ErrorStatus.NullObjectId; }

    internal static char* gxm(AecWallStyleComp* p) => NativeHeap.Chars(p, "Name");
    internal static int gxk(AecWallStyleComp* p) => NativeHeap.Get<int>(p, "Priority");
    internal static int gxj(AecWallStyleComp* p, int value) => NativeHeap.Set(p, "Priority", value);
    internal static short gxg(AecWallStyleComp* p) => NativeHeap.Get<short>(p, "ComponentId");
    internal static int gxf(AecWallStyleComp* p, AecWallStyleComp.ComponentType value) => NativeHeap.Set(p, "ComponentType", value);
    internal static void gxc(AecWallStyleComp* p) => NativeHeap.Set(p, "DimensionCharacteristicsReset", true);
}
