// Stand-in for the product's native object model: the native stair style with its component
// definitions (the style's native array "ComponentDefinitions"), the stringer definitions, the
// winder styles and types and their dictionaries, and the native functions that read and write
// them, each over NativeHeap under the managed member's name. A stringer's name is a native
// string that the host fills.
using System;

internal unsafe struct AecDbStairStyle
{
    AcArray<AecStairCompDef> ComponentDefinitions
    {
        get { fixed (AecDbStairStyle* self = &this) return new AcArray<AecStairCompDef>(self, "ComponentDefinitions"); }
    }

    internal int AecStairStyleDefComponentsAddComponentDef(AecStairCompDef* definition) => ComponentDefinitions.append(definition);
    internal int AecStairStyleDefComponentsRemoveComponentDef(int index) => ComponentDefinitions.removeAt(index);
    internal int AecStairStyleDefComponentsGetComponentDefsCount() => ComponentDefinitions.length();
    internal AecStairCompDef* AecStairStyleDefComponentsGetComponentDef(int index) => ComponentDefinitions.at(index);

    // The index of the definition with that id, -1 if there is none.
    internal int AecStairStyleDefComponentsGetComponentDefIndex(int id)
    {
        for (int i = 0; i < ComponentDefinitions.length(); i++)
            if (ComponentDefinitions.at(i)->AecStairCompDefGetId() == id)
                return i;
        return -1;
    }
}

internal unsafe struct AecStairCompDef
{
    internal int AecStairCompDefGetId() { fixed (AecStairCompDef* self = &this) return Module1.fzv(self); }
}

internal unsafe struct AecStairStringerCompDef
{
    internal AtlString* GetName() { fixed (AecStairStringerCompDef* self = &this) return (AtlString*)NativeHeap.Child(self, "Name", "AtlString"); }
    internal int GetStringerAnchorType() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<int>(self, "AnchorType"); }
    internal int SetStringerAnchorType(int value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "AnchorType", value); }
    internal double GetOffset() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<double>(self, "Offset"); }
    internal int SetOffset(double value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "Offset", value); }
    internal double GetTotalWidth() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<double>(self, "Width"); }
    internal int SetTotalWidth(double value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "Width", value); }
    internal int GetStringerType() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<int>(self, "Type"); }
    internal int SetStringerType(int value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "Type", value); }
    internal double GetThicknessTotalAtFlight() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<double>(self, "ThicknessTotalAtFlight"); }
    internal int SetThicknessTotalAtFlight(double value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "ThicknessTotalAtFlight", value); }
    internal double GetWaistAtFlight() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<double>(self, "WaistAtFlight"); }
    internal int SetWaistAtFlight(double value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "WaistAtFlight", value); }
    internal double GetThicknessTotalAtLanding() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<double>(self, "ThicknessTotalAtLanding"); }
    internal int SetThicknessTotalAtLanding(double value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "ThicknessTotalAtLanding", value); }
    internal double GetWaistAtLanding() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<double>(self, "WaistAtLanding"); }
    internal int SetWaistAtLanding(double value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "WaistAtLanding", value); }
    internal bool GetTruncateAtLanding() { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Get<bool>(self, "TruncateAtLanding"); }
    internal int SetTruncateAtLanding(bool value) { fixed (AecStairStringerCompDef* self = &this) return NativeHeap.Set(self, "TruncateAtLanding", value); }
}

internal struct AecDbStairWinderStyle { }
internal struct AecDbStairWinderType { }
internal struct AecDbStairWinderTypeBalanced { }
internal struct AecDbStairWinderTypeManual { }
internal struct AecDbStairWinderTypeSinglePoint { }
internal struct AecDictStairStyle { }
internal struct AecDictStairWinderStyle { }
internal struct AecDictStairWinderType { }

internal unsafe partial class Module1
{
    internal static AecStairWidthConstraint* fzw(AecStairCompDef* p) => (AecStairWidthConstraint*)NativeHeap.Child(p, "Constraint", "AecStairWidthConstraint");
    internal static int fzu(AecStairCompDef* p, AecStairWidthConstraint* value) => NativeHeap.Set(p, "Constraint", (IntPtr)value);
    internal static int fzv(AecStairCompDef* p) => NativeHeap.Get<int>(p, "Id");
}
