// Stand-in for the CAD platform's managed geometry API (Autodesk.AutoCAD.Geometry): a 2d curve
// over a native curve (AcGeCurve2d), a plain native object in NativeHeap. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.Geometry
{
    public class Curve2d : DisposableWrapper
    {
        protected internal Curve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public static Curve2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Curve2d(unmanagedPointer, autoDelete);
        }
    }
}
