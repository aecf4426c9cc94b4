// Stand-in for the product's native object model: the native door, door style and door display
// properties (nominal, threshold plan), and the native functions that read and write them, each
// over NativeHeap under the managed member's name.
using System;

internal static partial class AecArch
{
    internal enum DoorType
    {
    }
}

internal unsafe struct AecDbDoorStyle
{
    internal static class External
    {
        internal static double AecDbDoorStyleGetStopWidth(AecDbDoorStyle* p) => NativeHeap.Get<double>(p, "StopWidth");
        internal static int AecDbDoorStyleSetStopWidth(AecDbDoorStyle* p, double value) => NativeHeap.Set(p, "StopWidth", value);
        internal static double AecDbDoorStyleGetStopDepth(AecDbDoorStyle* p) => NativeHeap.Get<double>(p, "StopDepth");
        internal static int AecDbDoorStyleSetStopDepth(AecDbDoorStyle* p, double value) => NativeHeap.Set(p, "StopDepth", value);
        internal static double AecDbDoorStyleGetFrameWidth(AecDbDoorStyle* p) => NativeHeap.Get<double>(p, "FrameWidth");
        internal static int AecDbDoorStyleSetFrameWidth(AecDbDoorStyle* p, double value) => NativeHeap.Set(p, "FrameWidth", value);
        internal static double AecDbDoorStyleGetFrameDepth(AecDbDoorStyle* p) => NativeHeap.Get<double>(p, "FrameDepth");
        internal static int AecDbDoorStyleSetFrameDepth(AecDbDoorStyle* p, double value) => NativeHeap.Set(p, "FrameDepth", value);
        internal static bool AecDbDoorStyleGetUseDepthOfWall(AecDbDoorStyle* p) => NativeHeap.Get<bool>(p, "UseDepthOfWall");
        internal static int AecDbDoorStyleSetUseDepthOfWall(AecDbDoorStyle* p, bool value) => NativeHeap.Set(p, "UseDepthOfWall", value);
        internal static double AecDbDoorStyleGetDoorThickness(AecDbDoorStyle* p) => NativeHeap.Get<double>(p, "DoorThickness");
        internal static int AecDbDoorStyleSetDoorThickness(AecDbDoorStyle* p, double value) => NativeHeap.Set(p, "DoorThickness", value);
        internal static double AecDbDoorStyleGetGlassThickness(AecDbDoorStyle* p) => NativeHeap.Get<double>(p, "GlassThickness");
        internal static int AecDbDoorStyleSetGlassThickness(AecDbDoorStyle* p, double value) => NativeHeap.Set(p, "GlassThickness", value);
        internal static AecArch.DoorType AecDbDoorStyleGetDoorType(AecDbDoorStyle* p) => NativeHeap.Get<AecArch.DoorType>(p, "DoorType");
        internal static int AecDbDoorStyleSetDoorType(AecDbDoorStyle* p, AecArch.DoorType value) => NativeHeap.Set(p, "DoorType", value);
        internal static AecOpenShape.ShapeType AecDbDoorStyleGetDoorShape(AecDbDoorStyle* p) => NativeHeap.Get<AecOpenShape.ShapeType>(p, "DoorShape");
        internal static int AecDbDoorStyleSetDoorShape(AecDbDoorStyle* p, AecOpenShape.ShapeType value) => NativeHeap.Set(p, "DoorShape", value);
        internal static int AecDbDoorStyleGetNumberOfLeaves(AecDbDoorStyle* p) => NativeHeap.Get<int>(p, "NumberOfLeaves");
        // Which door types have a leaf and work with which shapes is the product's own table, not
        // rebuilt: it is what the host put on the class record.
        internal static bool AecDbDoorStyleGetWorksWith(AecArch.DoorType doorType, AecOpenShape.ShapeType shapeType) => ClassRecord.Answer("AecDbDoorStyle", $"WorksWith({doorType}, {shapeType})");
        internal static bool AecDbDoorStyleGetHasLeaf(AecArch.DoorType doorType) => ClassRecord.Answer("AecDbDoorStyle", $"HasLeaf({doorType})");
    }
}

internal struct AecDictDoorStyle { }
internal struct AecDbDoor { }

internal unsafe struct AecDbDispPropsDoorNominal
{
    internal UIntPtr getDoorProperties() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "DoorProperties", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getSwingProperties() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "SwingProperties", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getFrameProperties() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "FrameProperties", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getArrowProperties() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "ArrowProperties", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getDoorPropertiesAboveCutPlane() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "DoorPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getDoorPropertiesBelowCutPlane() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "DoorPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getSwingPropertiesAboveCutPlane() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "SwingPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getSwingPropertiesBelowCutPlane() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "SwingPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getFramePropertiesAboveCutPlane() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "FramePropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getFramePropertiesBelowCutPlane() { fixed (AecDbDispPropsDoorNominal* self = &this) return new UIntPtr(NativeHeap.Child(self, "FramePropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal bool drawSwingAsLine() { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Get<bool>(self, "DrawSwingAsLine"); }
    internal int setDrawSwingAsLine(bool value) { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Set(self, "DrawSwingAsLine", value); }
    internal bool getOverrideOpeningPercent() { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Get<bool>(self, "OverrideOpeningPercent"); }
    internal int setOverrideOpeningPercent(bool value) { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Set(self, "OverrideOpeningPercent", value); }
    internal double getOpeningPercentOverride() { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Get<double>(self, "OpeningPercentOverride"); }
    internal int setOpeningPercentOverride(double value) { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Set(self, "OpeningPercentOverride", value); }
    internal double getArrowHead() { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Get<double>(self, "ArrowHead"); }
    internal double getArrowOffset() { fixed (AecDbDispPropsDoorNominal* self = &this) return NativeHeap.Get<double>(self, "ArrowOffset"); }
}

internal unsafe struct AecDbDispPropsDoorThresholdPlan
{
    internal UIntPtr getThresholdPropertiesA() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return new UIntPtr(NativeHeap.Child(self, "ThresholdPropertiesA", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getThresholdPropertiesB() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return new UIntPtr(NativeHeap.Child(self, "ThresholdPropertiesB", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getThresholdPropertiesAAboveCutPlane() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return new UIntPtr(NativeHeap.Child(self, "ThresholdPropertiesAAboveCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getThresholdPropertiesBAboveCutPlane() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return new UIntPtr(NativeHeap.Child(self, "ThresholdPropertiesBAboveCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getThresholdPropertiesABelowCutPlane() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return new UIntPtr(NativeHeap.Child(self, "ThresholdPropertiesABelowCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal UIntPtr getThresholdPropertiesBBelowCutPlane() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return new UIntPtr(NativeHeap.Child(self, "ThresholdPropertiesBBelowCutPlane", "AecDisplayComponentEntity").ToPointer()); }
    internal static char* getThresholdPropertiesADisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoorThresholdPlan", "ThresholdPropertiesADisplayComponentName")->GetString();
    internal static char* getThresholdPropertiesBDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoorThresholdPlan", "ThresholdPropertiesBDisplayComponentName")->GetString();
    internal static char* getThresholdPropertiesAAboveCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoorThresholdPlan", "ThresholdPropertiesAAboveCutPlaneDisplayComponentName")->GetString();
    internal static char* getThresholdPropertiesBAboveCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoorThresholdPlan", "ThresholdPropertiesBAboveCutPlaneDisplayComponentName")->GetString();
    internal static char* getThresholdPropertiesABelowCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoorThresholdPlan", "ThresholdPropertiesABelowCutPlaneDisplayComponentName")->GetString();
    internal static char* getThresholdPropertiesBBelowCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoorThresholdPlan", "ThresholdPropertiesBBelowCutPlaneDisplayComponentName")->GetString();
    internal double getThresholdExtensionA() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Get<double>(self, "ThresholdExtensionA"); }
    internal int setThresholdExtensionA(double value) { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Set(self, "ThresholdExtensionA", value); }
    internal double getThresholdDepthA() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Get<double>(self, "ThresholdDepthA"); }
    internal int setThresholdDepthA(double value) { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Set(self, "ThresholdDepthA", value); }
    internal double getThresholdExtensionB() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Get<double>(self, "ThresholdExtensionB"); }
    internal int setThresholdExtensionB(double value) { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Set(self, "ThresholdExtensionB", value); }
    internal double getThresholdDepthB() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Get<double>(self, "ThresholdDepthB"); }
    internal int setThresholdDepthB(double value) { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Set(self, "ThresholdDepthB", value); }
    internal bool getRespectContainerCutPlane() { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Get<bool>(self, "RespectContainerCutPlane"); }
    internal int setRespectContainerCutPlane(bool value) { fixed (AecDbDispPropsDoorThresholdPlan* self = &this) return NativeHeap.Set(self, "RespectContainerCutPlane", value); }
}
