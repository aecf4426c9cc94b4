// Stand-in for the product's native class records (AcRxClass) as its native functions reach them.
// What the product keeps for a whole native class is its own and is not rebuilt: its tables (which
// door and window types have a leaf and work with which shapes, which shapes have a rise) and the
// names of its display components. The stand-in reads each from the record of the native class,
// which the host reaches through RXObject.GetClass, under the managed member's name and its
// arguments ("WorksWith(3, Custom)", "PanelDisplayComponentName"): false, or an empty name, where
// the host put nothing.
using Autodesk.AutoCAD.Runtime;

internal static unsafe class ClassRecord
{
    static AcRxClass* Of(string nativeClass) => (AcRxClass*)RXClass.Named(nativeClass).UnmanagedObject;

    internal static bool Answer(string nativeClass, string key) => NativeHeap.Get<bool>(Of(nativeClass), key);

    internal static AtlString* Name(string nativeClass, string key) => (AtlString*)NativeHeap.Child(Of(nativeClass), key, "AtlString");
}
