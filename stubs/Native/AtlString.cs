// Stand-in for the product's native object model: a native string object (ATL CString) holds its
// text under "Value"; reading it gives a stable char* from NativeHeap.

namespace ATL
{
    internal struct AtlString { }
}

internal unsafe struct AtlString
{
    internal char* GetString()
    {
        fixed (AtlString* self = &this)
            return NativeHeap.Chars(self, "Value");
    }
}

internal unsafe partial class Module1
{
    internal static char* eag(ATL.AtlString* p) => NativeHeap.Chars(p, "Value");
}
