/*
 * Sets up shutdown-list support for the module and provides thin managed wrappers over native
 * architectural anchor objects. The Module1 part keeps a shared lock object and a nesting count:
 * EnterScope and LeaveScope bracket the initialization routines, which allocate an exit-callback
 * list and store its encoded begin and end pointers in static fields. Each anchor class passes a
 * native pointer to its base constructor and recovers it through GetImpObj, cast to its own native
 * type. Properties forward reads and writes to Module1 native entry points and call GC.KeepAlive
 * after each one so the wrapper outlives the native call. Derived anchors reuse the parent's
 * pointer and only reinterpret its type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Security;

using Autodesk.AutoCAD.Runtime;

#pragma warning disable 171, 649, 1591

internal unsafe partial class Module1
{
    /// <summary>
    /// Windows API that returns the pointer encoded with a per-process value, so the result cannot
    /// be used as an address until it goes through the matching decode function.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurityAttribute]
    [SecurityCritical]
    public static extern void* EncodePointer(void* _Ptr);

    [DebuggerStepThroughAttribute]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockObjectPresent()
    {
        return GetLockObject() != null;
    }

    /// <summary>
    /// Opens a nesting level. When no lock object exists yet, the first call creates one and resets
    /// the depth to 0, so the increment below leaves the depth at 1.
    /// </summary>
    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void EnterScope()
    {
        if (!IsLockObjectPresent())
        {
            SetLockObject(new object());
            InitDepth = 0;
        }

        InitDepth = InitDepth + 1;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void LeaveScope()
    {
        // The lock object is cleared only when the count returns to zero. For example, two
        // EnterScope calls give depth 2; the first LeaveScope leaves 1 and keeps the lock, and the
        // second reaches 0 and clears it.
        InitDepth = InitDepth - 1;
        if (InitDepth == 0)
            ClearLockObject();
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void LockMonitor()
    {
        // Blocks until this thread owns the monitor of the shared lock object. It must be balanced
        // by UnlockMonitor on the same thread, because Monitor.Exit throws when the caller does
        // not hold the lock.
        Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void UnlockMonitor()
    {
        Monitor.Exit(GetLockObject());
    }

    [DebuggerStepThroughAttribute]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryLockMonitor()
    {
        // Locks only when a lock object exists and reports whether it did, so the caller knows
        // whether a matching TryUnlockMonitor is needed.
        bool locked = false;

        if (IsLockObjectPresent())
        {
            LockMonitor();
            locked = true;
        }

        return locked;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryUnlockMonitor()
    {
        bool unlocked = false;

        if (IsLockObjectPresent())
        {
            UnlockMonitor();
            unlocked = true;
        }

        return unlocked;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterScope()
    {
        // Enters a level even when the result is false, so every call needs a matching ExitScope.
        EnterScope();
        return IsLockObjectPresent();
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void ExitScope()
    {
        LeaveScope();
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static int _initatexit_m()
    {
        // Stays 0 unless the scope reports a lock object. In that case the fields below are left
        // untouched.
        int result = 0;
        if (TryEnterScope())
        {
            IntPtr exitList = Marshal.AllocHGlobal(256);
            // Begin and end point at the same slot, which marks the new exit list as empty.
            __onexitbegin_m = (delegate*<void>*)EncodePointer(exitList.ToPointer());
            __onexitend_m = __onexitbegin_m;
            // The 256-byte block holds 32 eight-byte pointers.
            __exit_list_size = 32;
            result = 1;
        }

        return result;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static int _initatexit_app_domain()
    {
        // Performs the same setup as _initatexit_m for the app-domain list, but returns 1 whether
        // or not the list was created.
        if (TryEnterScope())
        {
            IntPtr exitList = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(exitList.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }

        return 1;
    }

    [DebuggerStepThroughAttribute]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // ThisModule serves only as a type that leads to the module containing this code.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The incoming pointer's numeric value is treated as a metadata token, not as an address.
        // It is resolved to a method in this module, and that method's native entry point is
        // returned. ResolveMethodHandle throws if the token does not resolve in this module.
        ModuleHandle moduleHandle = GetThisModuleHandle();
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(IntPtr)(void*)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Fixed addresses let native code refer to these statics by pointer without the runtime moving
    /// them.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;
    [FixedAddressValueType]
    internal static int InitDepth;
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;
}

namespace vc
{
    namespace cppcli
    {
        namespace modopts
        {
            internal class ThisPointer
        {
            public ThisPointer() { } }

        }

    }

}

#pragma warning restore 171, 649, 1591

namespace Autodesk
{
    namespace Aec
    {
        namespace Arch
        {
            namespace DatabaseServices
            {
                using Autodesk.Aec.DatabaseServices;

                /// <summary>
                /// The Wrapper name matches the native type that GetImpObj casts the held pointer
                /// to.
                /// </summary>
                [Wrapper("AecDbAnchorEntToStairLanding")]
				public class AnchorEntityToStairLanding : AnchorEntityToCurve
                {

						internal unsafe global::AecDbAnchorEntToStairLanding *GetImpObj()
						{
							IntPtr unmanagedObject = this.UnmanagedObject;
							void *ptr = unmanagedObject.ToPointer();
							// Keeps the wrapper reachable until the raw pointer has been read from
							// it.
							GC.KeepAlive(this);
							return (global::AecDbAnchorEntToStairLanding *)ptr;
						}

					protected internal AnchorEntityToStairLanding(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }
					
					/// <summary>
					/// Category groups the property in property-grid UIs. Each get or set goes
					/// straight to the native object, with no managed copy kept.
					/// </summary>
					[Category("Location")]
					public unsafe bool EndAtSameHeight
					{
						[return: MarshalAs(UnmanagedType.U1)]
						get
						{
							bool result = global::Module1.dxa(this.GetImpObj());
							// The call sits after the native call so the wrapper, and the native
							// object behind it, stays alive until that call returns.
							GC.KeepAlive(this);
							return result;
						}
						[param: MarshalAs(UnmanagedType.U1)]
						set
						{
							global::Module1.dwz(this.GetImpObj(), value);
							GC.KeepAlive(this);
						}
					}
					
					/// <summary>
					/// The int is passed to and from the native object unchanged, with no range
					/// check on this side.
					/// </summary>
					[Category("General")]
					public unsafe int StairComponentIndex
					{
						get
						{
							int result = global::Module1.dwy(this.GetImpObj());
							GC.KeepAlive(this);
							return result;
						}
						set
						{
							global::Module1.dwx(this.GetImpObj(), value);
							GC.KeepAlive(this);
						}
					}
                }


                /// <summary>
                /// Adds no members of its own. It provides a distinct managed type and a GetImpObj
                /// cast for wall anchors.
                /// </summary>
                [Wrapper("AecDbAnchorEntToWall")]
				public class AnchorEntityToWall : AnchorEntityToCurve
                {

						internal unsafe global::AecDbAnchorEntToWall *GetImpObj()
						{
							IntPtr unmanagedObject = this.UnmanagedObject;
							void *ptr = unmanagedObject.ToPointer();
							GC.KeepAlive(this);
							return (global::AecDbAnchorEntToWall *)ptr;
						}

					protected internal AnchorEntityToWall(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }
                }
					
                /// <summary>
                /// Derives from AnchorToReference, not AnchorEntityToCurve, so it does not share
                /// the curve-anchor properties above.
                /// </summary>
                [Wrapper("AecDbAnchorRailing")]
				public class AnchorRailing : AnchorToReference
                {

						internal unsafe global::AecDbAnchorRailing *GetImpObj()
						{
							IntPtr unmanagedObject = this.UnmanagedObject;
							void *ptr = unmanagedObject.ToPointer();
							GC.KeepAlive(this);
							return (global::AecDbAnchorRailing *)ptr;
						}

					protected internal AnchorRailing(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }

					[Category("Location")]
					public unsafe bool AutomaticPostCleanup
					{
						[return: MarshalAs(UnmanagedType.U1)]
						get
						{
							// Same forwarding pattern as EndAtSameHeight: native read, then
							// KeepAlive before returning.
							bool result = global::Module1.dxp(this.GetImpObj());
							GC.KeepAlive(this);
							return result;
						}
						[param: MarshalAs(UnmanagedType.U1)]
						set
						{
							global::Module1.dxo(this.GetImpObj(), value);
							GC.KeepAlive(this);
						}
					}
				}


                [Wrapper("AecDbAnchorFreeRailingToStair")]
				public class AnchorFreeRailingToStair : AnchorRailing
                {

						/// <summary>
						/// Hides the base GetImpObj. The address is unchanged and only
						/// reinterpreted as the derived native type, which relies on the underlying
						/// object really being of that type.
						/// </summary>
						internal unsafe new global::AecDbAnchorFreeRailingToStair *GetImpObj()
						{
							return (global::AecDbAnchorFreeRailingToStair *)base.GetImpObj();
						}

					protected internal AnchorFreeRailingToStair(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }
					
					public unsafe void SetStairCreationTimeStamp(int creationTimeStamp)
					{
						// In C#'s default unchecked context, the cast keeps non-negative values as
						// they are and wraps negative ones, so -1 arrives as 4294967295.
						global::Module1.dxf(this.GetImpObj(), (uint)creationTimeStamp);
						GC.KeepAlive(this);
					}
                }


                [Wrapper("AecDbAnchorOpeningBaseToWall")]
				public class AnchorOpeningBaseToWall : AnchorEntityToWall
                {

						/// <summary>
						/// Same hiding as in AnchorFreeRailingToStair, reusing AnchorEntityToWall's
						/// pointer under the opening-base native type.
						/// </summary>
						internal unsafe new global::AecDbAnchorOpeningBaseToWall *GetImpObj()
						{
							return (global::AecDbAnchorOpeningBaseToWall *)base.GetImpObj();
						}

					protected internal AnchorOpeningBaseToWall(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }
                }

			}
		}
	}
}
