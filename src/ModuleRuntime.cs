using System.Runtime.CompilerServices;

namespace b
{
    internal class ThisModule
    {
    }
}

internal unsafe partial class Module1
{
    static object lockObject;

    internal static object dwk()
    {
        return lockObject;
    }

    internal static void dwi(object value)
    {
        lockObject = value;
    }

    internal static void dwl()
    {
        lockObject = null;
    }

    [FixedAddressValueType]
    internal static delegate*<void>* chg;
    [FixedAddressValueType]
    internal static delegate*<void>* chk;
    [FixedAddressValueType]
    internal static ulong chh;
}
