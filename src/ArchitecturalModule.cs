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
        return dwk() != null;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void EnterScope()
    {
        if (!IsLockObjectPresent())
        {
            dwi(new object());
            InitDepth = 0;
        }

        InitDepth = InitDepth + 1;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void LeaveScope()
    {
        InitDepth = InitDepth - 1;
        if (InitDepth == 0)
            dwl();
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void LockMonitor()
    {
        Monitor.Enter(dwk());
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static void UnlockMonitor()
    {
        Monitor.Exit(dwk());
    }

    [DebuggerStepThroughAttribute]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryLockMonitor()
    {
        bool x = false;

        if (IsLockObjectPresent())
        {
            LockMonitor();
            x = true;
        }

        return x;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryUnlockMonitor()
    {
        bool x = false;

        if (IsLockObjectPresent())
        {
            UnlockMonitor();
            x = true;
        }

        return x;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterScope()
    {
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
        bool x = true;
        int t = (int)0;
        if (TryEnterScope() == x)
        {
            IntPtr h = Marshal.AllocHGlobal(256);
            chg = (delegate*<void>*)EncodePointer(h.ToPointer());
            chk = chg;
            chh = 32;
            t = 1;
        }

        return t;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static int _initatexit_app_domain()
    {
        bool t = true;
        if (TryEnterScope() == t)
        {
            IntPtr h = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(h.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }

        return 1;
    }

    [DebuggerStepThroughAttribute]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThroughAttribute]
    [SecurityCriticalAttribute]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle x = GetThisModuleHandle();
        RuntimeMethodHandle h = x.ResolveMethodHandle((int)(IntPtr)(void*)methodToken);
        IntPtr v = h.GetFunctionPointer();
        return (delegate*<void*>)v.ToPointer();
    }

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

                [Wrapper("AecDbAnchorEntToStairLanding")]
				public class AnchorEntityToStairLanding : AnchorEntityToCurve
                {

						internal unsafe global::AecDbAnchorEntToStairLanding *GetImpObj()
						{
							IntPtr ptr = this.UnmanagedObject;
							void *ptr2 = ptr.ToPointer();
							GC.KeepAlive(this);
							return (global::AecDbAnchorEntToStairLanding *)ptr2;
						}

					protected internal AnchorEntityToStairLanding(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }
					
					[Category("Location")]
					public unsafe bool EndAtSameHeight
					{
						[return: MarshalAs(UnmanagedType.U1)]
						get
						{
							bool result = global::Module1.dxa(this.GetImpObj()) != false;
							bool result2 = result;
							GC.KeepAlive(this);
							return result2;
						}
						[param: MarshalAs(UnmanagedType.U1)]
						set
						{
							global::Module1.dwz(this.GetImpObj(), value);
							GC.KeepAlive(this);
						}
					}
					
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


                [Wrapper("AecDbAnchorEntToWall")]
				public class AnchorEntityToWall : AnchorEntityToCurve
                {

						internal unsafe global::AecDbAnchorEntToWall *GetImpObj()
						{
							IntPtr ptr = this.UnmanagedObject;
							void *ptr2 = ptr.ToPointer();
							GC.KeepAlive(this);
							return (global::AecDbAnchorEntToWall *)ptr2;
						}

					protected internal AnchorEntityToWall(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }
                }
					
                [Wrapper("AecDbAnchorRailing")]
				public class AnchorRailing : AnchorToReference
                {

						internal unsafe global::AecDbAnchorRailing *GetImpObj()
						{
							IntPtr ptr = this.UnmanagedObject;
							void *ptr2 = ptr.ToPointer();
							GC.KeepAlive(this);
							return (global::AecDbAnchorRailing *)ptr2;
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
							bool result = global::Module1.dxp(this.GetImpObj()) != false;
							bool result2 = result;
							GC.KeepAlive(this);
							return result2;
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

						internal unsafe new global::AecDbAnchorFreeRailingToStair *GetImpObj()
						{
							return (global::AecDbAnchorFreeRailingToStair *)base.GetImpObj();
						}

					protected internal AnchorFreeRailingToStair(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
					{
                    }
					
					public unsafe void SetStairCreationTimeStamp(int creationTimeStamp)
					{
						global::Module1.dxf(this.GetImpObj(), (uint)creationTimeStamp);
						GC.KeepAlive(this);
					}
                }


                [Wrapper("AecDbAnchorOpeningBaseToWall")]
				public class AnchorOpeningBaseToWall : AnchorEntityToWall
                {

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
