// Stand-in for the product's native object model: the native operator delete that src calls
// bare in StairTread.

namespace Autodesk.Aec.Arch.DatabaseServices
{
    unsafe partial class StairTread
    {
        internal static void delete(void* p) => NativeHeap.Free((System.IntPtr)p);
    }
}
