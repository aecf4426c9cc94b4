// Stand-in for the product's native object model: the display properties of walls, whose display
// components are native objects made on first read, and the names of its display components,
// which are the product's own: native strings of the stand-in, empty until a value is put there.
using System;

internal unsafe struct AecDbDispPropsWall
{
    internal void* GetWarningComponentProperties() { fixed (AecDbDispPropsWall* self = &this) return NativeHeap.Child(self, "WarningComponentProperties", "AecDisplayComponentEntity").ToPointer(); }
    internal void* GetComponentBoundaryPropertiesAt(int index) { fixed (AecDbDispPropsWall* self = &this) return NativeHeap.Child(self, "ComponentBoundaryProperties " + index, "AecDisplayComponentEntity").ToPointer(); }
    internal void* GetShrinkWrapBodyProperties() { fixed (AecDbDispPropsWall* self = &this) return NativeHeap.Child(self, "ShrinkWrapBodyProperties", "AecDisplayComponentEntity").ToPointer(); }
    internal int GetFixedComponentCount() { fixed (AecDbDispPropsWall* self = &this) return NativeHeap.Get<int>(self, "FixedComponentCount"); }

    internal static AtlString* GetDefectWarningDisplayComponentName() => ClassRecord.Name("AecDbDispPropsWall", "DefectWarningDisplayComponentName");
    internal static AtlString* GetShrinkwrapBodyDisplayComponentName() => ClassRecord.Name("AecDbDispPropsWall", "ShrinkwrapBodyDisplayComponentName");
}
