// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the position of an
// object along and across a curve, plain native objects. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecAnchorToCurveX")]
    public class AnchorToCurveX : RXObject
    {
        protected internal AnchorToCurveX(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    [Wrapper("AecAnchorToCurveY")]
    public class AnchorToCurveY : RXObject
    {
        protected internal AnchorToCurveY(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
