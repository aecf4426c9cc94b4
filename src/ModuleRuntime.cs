/*
 * Holds module-wide static state: a lock object that callers read, replace or reset to null
 * through three accessors, and three fields that FixedAddressValueType keeps at fixed addresses,
 * namely two pointers to function pointers and an unsigned size.
 */
using System.Runtime.CompilerServices;

namespace CrtImplementationDetails
{
    internal class ThisModule
    {
    }
}

internal unsafe partial class Module1
{
    static object lockObject;

    internal static object GetLockObject()
    {
        return lockObject;
    }

    internal static void SetLockObject(object value)
    {
        lockObject = value;
    }

    internal static void ClearLockObject()
    {
        lockObject = null;
    }

    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_m;
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_m;
    [FixedAddressValueType]
    internal static ulong __exit_list_size;
}
