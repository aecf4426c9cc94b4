// Stand-in for the product's native object model: the native display properties of openings and
// doors, with their lists of custom opening blocks and muntins blocks and their display
// components, and the native functions that read and write them, each over NativeHeap under the
// managed member's name.
using System;
using System.Collections.Generic;

internal unsafe struct AecDbDispPropsOpeningBase
{
    internal static class External
    {
        internal static int AecDbDispPropsOpeningBaseAddCustomOpeningBlock(AecDbDispPropsOpeningBase* p, AecCustomOpeningBlock* block) => NativeHeap.Add(p, "CustomOpeningBlocks", block);
        internal static int AecDbDispPropsOpeningBaseRemoveCustomOpeningBlock(AecDbDispPropsOpeningBase* p, int index) => NativeHeap.RemoveAt(p, "CustomOpeningBlocks", index);
        internal static int AecDbDispPropsOpeningBaseGetCustomOpeningBlockCount(AecDbDispPropsOpeningBase* p) => NativeHeap.List<IntPtr>(p, "CustomOpeningBlocks").Count;
        internal static AecCustomOpeningBlock* AecDbDispPropsOpeningBaseGetCustomOpeningBlock(AecDbDispPropsOpeningBase* p, int index) => (AecCustomOpeningBlock*)NativeHeap.List<IntPtr>(p, "CustomOpeningBlocks")[index];
    }
}

internal struct AecDbDispPropsDoor { }

internal unsafe partial class Module1
{
    internal static int eln(AecDbDispPropsOpeningBase* p, AecMuntinsBlock* block) => NativeHeap.Add(p, "MuntinsBlocks", block);
    internal static int elm(AecDbDispPropsOpeningBase* p, int index) => NativeHeap.RemoveAt(p, "MuntinsBlocks", index);
    internal static int elq(AecDbDispPropsOpeningBase* p) => NativeHeap.List<IntPtr>(p, "MuntinsBlocks").Count;
    internal static AecMuntinsBlock* elp(AecDbDispPropsOpeningBase* p, int index) => (AecMuntinsBlock*)NativeHeap.List<IntPtr>(p, "MuntinsBlocks")[index];
}

internal static unsafe partial class NativeMethods
{
    internal static bool GetDisableCustomBlocks(AecDbDispPropsOpeningBase* p) => NativeHeap.Get<bool>(p, "DisableCustomBlocks");
    internal static int SetDisableCustomBlocks(AecDbDispPropsOpeningBase* p, bool value) => NativeHeap.Set(p, "DisableCustomBlocks", value);
    internal static bool GetRespectContainerCutPlane(AecDbDispPropsOpeningBase* p) => NativeHeap.Get<bool>(p, "RespectContainerCutPlane");
    internal static int SetRespectContainerCutPlane(AecDbDispPropsOpeningBase* p, bool value) => NativeHeap.Set(p, "RespectContainerCutPlane", value);

    internal static char* GetStringData(AtlString* p) => p->GetString();

    internal static void* GetDoorProperties(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "DoorProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetFrameProperties(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "FrameProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetStopProperties(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "StopProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetSwingProperties(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "SwingProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetGlassProperties(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "GlassProperties", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetDoorPropertiesAboveCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "DoorPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetFramePropertiesAboveCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "FramePropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetStopPropertiesAboveCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "StopPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetSwingPropertiesAboveCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "SwingPropertiesAboveCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetDoorPropertiesBelowCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "DoorPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetFramePropertiesBelowCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "FramePropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetStopPropertiesBelowCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "StopPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();
    internal static void* GetSwingPropertiesBelowCutPlane(AecDbDispPropsDoor* p) => NativeHeap.Child(p, "SwingPropertiesBelowCutPlane", "AecDisplayComponentEntity").ToPointer();

    internal static AtlString* GetPanelDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "PanelDisplayComponentName");
    internal static AtlString* GetFrameDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "FrameDisplayComponentName");
    internal static AtlString* GetStopDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "StopDisplayComponentName");
    internal static AtlString* GetSwingDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "SwingDisplayComponentName");
    internal static AtlString* GetGlassDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "GlassDisplayComponentName");
    internal static AtlString* GetDirectionDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "DirectionDisplayComponentName");
    internal static AtlString* GetPanelAboveCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "PanelAboveCutPlaneDisplayComponentName");
    internal static AtlString* GetFrameAboveCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "FrameAboveCutPlaneDisplayComponentName");
    internal static AtlString* GetStopAboveCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "StopAboveCutPlaneDisplayComponentName");
    internal static AtlString* GetSwingAboveCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "SwingAboveCutPlaneDisplayComponentName");
    internal static AtlString* GetPanelBelowCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "PanelBelowCutPlaneDisplayComponentName");
    internal static AtlString* GetFrameBelowCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "FrameBelowCutPlaneDisplayComponentName");
    internal static AtlString* GetStopBelowCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "StopBelowCutPlaneDisplayComponentName");
    internal static AtlString* GetSwingBelowCutPlaneDisplayComponentName() => ClassRecord.Name("AecDbDispPropsDoor", "SwingBelowCutPlaneDisplayComponentName");

    internal static bool GetDrawSwingAsLine(AecDbDispPropsDoor* p) => NativeHeap.Get<bool>(p, "DrawSwingAsLine");
    internal static int SetDrawSwingAsLine(AecDbDispPropsDoor* p, bool value) => NativeHeap.Set(p, "DrawSwingAsLine", value);
    internal static bool GetOverrideOpeningPercent(AecDbDispPropsDoor* p) => NativeHeap.Get<bool>(p, "OverrideOpeningPercent");
    internal static int SetOverrideOpeningPercent(AecDbDispPropsDoor* p, bool value) => NativeHeap.Set(p, "OverrideOpeningPercent", value);
    internal static bool GetReverseChevrons(AecDbDispPropsDoor* p) => NativeHeap.Get<bool>(p, "ReverseChevrons");
    internal static int SetReverseChevrons(AecDbDispPropsDoor* p, bool value) => NativeHeap.Set(p, "ReverseChevrons", value);
    internal static double GetOpeningPercentOverride(AecDbDispPropsDoor* p) => NativeHeap.Get<double>(p, "OpeningPercentOverride");
    internal static int SetOpeningPercentOverride(AecDbDispPropsDoor* p, double value) => NativeHeap.Set(p, "OpeningPercentOverride", value);
    // The display components above and below the cut plane are made on their first read; which
    // of them apply is the product's own rule: the stand-in records what was asked.
    internal static void ApplyAboveAndBelowCutPlaneDisplayComponents(AecDbDispPropsDoor* p) => NativeHeap.Set(p, "AboveAndBelowCutPlaneDisplayComponents", true);
    internal static void DeleteAboveAndBelowCutPlaneDisplayComponentsNotApplicable(AecDbDispPropsDoor* p) => NativeHeap.Set(p, "AboveAndBelowCutPlaneDisplayComponents", false);
    internal static bool GetOwnedByModelDisplayRepresentation(AecDbDispPropsDoor* p) => NativeHeap.Get<bool>(p, "OwnedByModelDisplayRepresentation");
    internal static int SetOwnedByModelDisplayRepresentation(AecDbDispPropsDoor* p, bool value) => NativeHeap.Set(p, "OwnedByModelDisplayRepresentation", value);
    internal static double GetArrowHead(AecDbDispPropsDoor* p) => NativeHeap.Get<double>(p, "ArrowHead");
    internal static double GetArrowOffset(AecDbDispPropsDoor* p) => NativeHeap.Get<double>(p, "ArrowOffset");
}
