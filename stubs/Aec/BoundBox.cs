// Stand-in for the product's base managed geometry API (Autodesk.Aec.Geometry): bounding boxes
// over plain native objects. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Geometry
{
    public class BoundBox2d : DisposableWrapper
    {
        protected internal BoundBox2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public static BoundBox2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new BoundBox2d(unmanagedPointer, autoDelete);
        }
    }

    public class BoundBox3d : DisposableWrapper
    {
        protected internal BoundBox3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public static BoundBox3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new BoundBox3d(unmanagedPointer, autoDelete);
        }
    }
}
