// Stand-in for the product's native object model: the native functions that src calls on
// StairWinderStyle itself, each over NativeHeap under the managed member's name.

namespace Autodesk.Aec.Arch.DatabaseServices
{
    unsafe partial class StairWinderStyle
    {
        internal static bool GetUseRiserLine(AecDbStairWinderStyle* p) => NativeHeap.Get<bool>(p, "UseRiserLine");
        internal static int SetUseRiserLine(AecDbStairWinderStyle* p, bool value) => NativeHeap.Set(p, "UseRiserLine", value);
        internal static bool GetSupportFixedNumberOfTreadsInTurn(AecDbStairWinderStyle* p) => NativeHeap.Get<bool>(p, "SupportFixedNumberOfTreadsInTurn");
        internal static int SetSupportFixedNumberOfTreadsInTurn(AecDbStairWinderStyle* p, bool value) => NativeHeap.Set(p, "SupportFixedNumberOfTreadsInTurn", value);
        internal static int GetNumberOfTreadsInTurn(AecDbStairWinderStyle* p) => NativeHeap.Get<int>(p, "NumberOfTreadsInTurn");
        internal static int SetNumberOfTreadsInTurn(AecDbStairWinderStyle* p, int value) => NativeHeap.Set(p, "NumberOfTreadsInTurn", value);
    }
}
