/*
 * Classifies space surface openings as windows or doors in two ways: the instance properties ask a
 * wrapped native component, and the two static helpers test a SpaceOpeningType value without any
 * native object. Each instance property reads the native pointer through GetImpObj, then calls
 * GC.KeepAlive so the wrapper stays reachable until the native call has returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices;

[Wrapper("AecSpaceSurfaceComponent")]
public class SpaceSurfaceComponent : ImpObject
{
    /// <summary>
    /// Reinterprets the base class's unmanaged pointer as the native component type.
    /// </summary>
    internal unsafe AecSpaceSurfaceComponent* GetImpObj()
    {
        IntPtr unmanagedObject = base.UnmanagedObject;
        void* pointer = unmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return (AecSpaceSurfaceComponent*)pointer;
    }

    protected internal SpaceSurfaceComponent(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Returns the native boolean unchanged; the 1/0 int is only an intermediate step.
    /// </summary>
    [Category("General")]
    public unsafe bool OpeningTypeIsWindow
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            int isWindow;
            if (Module1.cok(GetImpObj()))
            {
                isWindow = 1;
            }
            else
            {
                isWindow = 0;
            }
            GC.KeepAlive(this);
            return isWindow != 0;
        }
    }

    [Category("General")]
    public unsafe bool OpeningTypeIsDoor
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            int isDoor;
            if (Module1.coj(GetImpObj()))
            {
                isDoor = 1;
            }
            else
            {
                isDoor = 0;
            }
            GC.KeepAlive(this);
            return isDoor != 0;
        }
    }

    /// <summary>
    /// Skylights count as windows here: FixedSkylight and OperableSkylight return true, as do the
    /// two window values, while any door or other value returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SpaceOpeningTypeIsWindow(SpaceOpeningType type)
    {
        switch (type)
        {
            case SpaceOpeningType.OperableSkylight:
            case SpaceOpeningType.FixedWindow:
            case SpaceOpeningType.OperableWindow:
            case SpaceOpeningType.FixedSkylight:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Only SlidingDoor and NonSlidingDoor return true; every other value, including all four
    /// window and skylight types, returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool SpaceOpeningTypeIsDoor(SpaceOpeningType type)
    {
        switch (type)
        {
            case SpaceOpeningType.SlidingDoor:
            case SpaceOpeningType.NonSlidingDoor:
                return true;
            default:
                return false;
        }
    }
}
