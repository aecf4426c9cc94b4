// Stand-in for the product's native object model: the native function that src calls on
// StandardSizeOpeningList itself.
using System;

namespace Autodesk.Aec.Arch.DatabaseServices
{
    unsafe partial class StandardSizeOpeningList
    {
        // Orders the sizes by width, then by height.
        internal static int sortBySize(AecDbStdSizeOpeningList* p)
        {
            return NativeHeap.Change<IntPtr>(p, "Openings", openings => openings.Sort((a, b) => Module1.hrn((AecStdSizeOpening*)a) != Module1.hrn((AecStdSizeOpening*)b)
                    ? Module1.hrn((AecStdSizeOpening*)a).CompareTo(Module1.hrn((AecStdSizeOpening*)b))
                    : Module1.hrl((AecStdSizeOpening*)a).CompareTo(Module1.hrl((AecStdSizeOpening*)b))));
        }
    }
}
