// Stand-in for the product's base managed geometry API (Autodesk.Aec.Geometry): wrappers of
// native geometry that live in NativeHeap. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Geometry
{
    [Wrapper("AecGePolyline2d")]
    public class Polyline2d : RXObject
    {
        protected internal Polyline2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("AecGeProfile")]
    public class Profile : RXObject
    {
        /// <summary>
        /// In this stub, a new profile is only an owned entry that NativeHeap.New creates under the
        /// class name; the real class builds a native profile.
        /// </summary>
        public Profile() : base(NativeHeap.New("AecGeProfile"), true)
        {
        }

        protected internal Profile(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public static Profile Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Profile(unmanagedPointer, autoDelete);
        }
    }

    public class Segment2d : RXObject
    {
        protected internal Segment2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("AecGeRing")]
    public class Ring : RXObject
    {
        protected internal Ring(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
