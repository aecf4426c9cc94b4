// Stand-in for the product's native object model: the native functions that InstanceBasedValue
// calls on itself, each over NativeHeap under the managed member's name; the actual value is the
// instance's value where the value uses it, else the base value.

namespace Autodesk.Aec.Arch.DatabaseServices
{
    public unsafe partial class InstanceBasedValue
    {
        internal static bool NativeGetUseInstanceValue(AecInstanceBasedValue* p) => NativeHeap.Get<bool>(p, "UseInstanceValue");
        internal static int NativeSetUseInstanceValue(AecInstanceBasedValue* p, bool value) => NativeHeap.Set(p, "UseInstanceValue", value);
        internal static double NativeGetBaseValue(AecInstanceBasedValue* p) => NativeHeap.Get<double>(p, "BaseValue");
        internal static int NativeSetBaseValue(AecInstanceBasedValue* p, double value) => NativeHeap.Set(p, "BaseValue", value);
        internal static double NativeGetOperand(AecInstanceBasedValue* p) => NativeHeap.Get<double>(p, "Operand");
        internal static int NativeSetOperand(AecInstanceBasedValue* p, double value) => NativeHeap.Set(p, "Operand", value);
        internal static AecInstanceBasedValue.OperatorType NativeGetOperatorType(AecInstanceBasedValue* p) => NativeHeap.Get<AecInstanceBasedValue.OperatorType>(p, "OperatorType");
        internal static int NativeSetOperatorType(AecInstanceBasedValue* p, AecInstanceBasedValue.OperatorType value) => NativeHeap.Set(p, "OperatorType", value);
        internal static double NativeCalculateActualValue(AecInstanceBasedValue* p, double instanceVariable) => NativeGetUseInstanceValue(p) ? instanceVariable : NativeGetBaseValue(p);
    }
}
