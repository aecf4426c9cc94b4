// Stand-in for the product's native object model: the native open shape; its ShapeType is the
// twin of OpenShapeType. Its parameters are kept under the managed names; its frame profiles are
// the product's own geometry and are not rebuilt: they are the ones the host put under
// "FrameInsideProfile" and "FrameOutsideProfile", copied into the caller's profile.
using System;

internal unsafe struct AecOpenShape
{
    internal enum ShapeType
    {
        Custom,
    }

    // The last argument (0.0 at every call) is not named by its callers and is not kept.
    internal static AecOpenShape* createShapeObject(ShapeType type, double width, double height, double rise, double frameWidth, double frameDepth, int trimBottom, double reserved)
    {
        AecOpenShape* shape = (AecOpenShape*)NativeHeap.New("AecOpenShape");
        NativeHeap.Set(shape, "Type", type);
        setShapeParameters(shape, width, height, rise, frameWidth, frameDepth, trimBottom, reserved);
        return shape;
    }

    internal static int setShapeParameters(AecOpenShape* p, double width, double height, double rise, double frameWidth, double frameDepth, int trimBottom, double reserved)
    {
        int status = NativeHeap.Set(p, "Width", width);
        if (status == 0)
        {
            NativeHeap.Set(p, "Height", height);
            NativeHeap.Set(p, "Rise", rise);
            NativeHeap.Set(p, "FrameWidth", frameWidth);
            NativeHeap.Set(p, "FrameDepth", frameDepth);
            NativeHeap.Set(p, "TrimBottom", trimBottom != 0);
        }
        return status;
    }

    // Which shapes have a rise is the product's own table, not rebuilt: it is what the host put on the class record.
    internal static int shapeHasRise(ShapeType shape) => ClassRecord.Answer("AecOpenShape", $"ShapeHasRise({shape})") ? 1 : 0;

    internal static int getFrameInsideProfile(AecOpenShape* p, AecGeProfile* profile, bool measureToOutsideFrame) => Frame(p, "FrameInsideProfile", profile);
    internal static int getFrameOutsideProfile(AecOpenShape* p, AecGeProfile* profile, bool measureToOutsideFrame) => Frame(p, "FrameOutsideProfile", profile);

    static int Frame(AecOpenShape* p, string key, AecGeProfile* profile)
    {
        IntPtr frame = NativeHeap.Get<IntPtr>(p, key);
        return frame != IntPtr.Zero && NativeHeap.Copy((void*)frame, profile) == 0 ? 1 : 0;
    }
}
