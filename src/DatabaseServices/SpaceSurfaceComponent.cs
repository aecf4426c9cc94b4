using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Arch.DatabaseServices;

[Wrapper("AecSpaceSurfaceComponent")]
public class SpaceSurfaceComponent : ImpObject
{
    internal unsafe AecSpaceSurfaceComponent* GetImpObj()
    {
        IntPtr unmanagedObject = base.UnmanagedObject;
        void* val = unmanagedObject.ToPointer();
        GC.KeepAlive(this);
        return (AecSpaceSurfaceComponent*)val;
    }

    protected internal SpaceSurfaceComponent(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    [Category("General")]
    public unsafe bool OpeningTypeIsWindow
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            int num;
            if (Module1.cok(GetImpObj()))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            GC.KeepAlive(this);
            return num != 0;
        }
    }

    [Category("General")]
    public unsafe bool OpeningTypeIsDoor
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            int num;
            if (Module1.coj(GetImpObj()))
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            GC.KeepAlive(this);
            return num != 0;
        }
    }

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
