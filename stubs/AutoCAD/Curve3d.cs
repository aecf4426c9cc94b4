// Stand-in for the CAD platform's managed geometry API (Autodesk.AutoCAD.Geometry): a 3d curve over
// a plain native object. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.Geometry
{
    public class Curve3d : DisposableWrapper
    {
        protected internal Curve3d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public static Curve3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new Curve3d(unmanagedPointer, autoDelete);
        }
    }
}
