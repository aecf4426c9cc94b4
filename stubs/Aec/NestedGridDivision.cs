// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the division of a
// nested grid, the base of the divisions by base heights, by rise and by polyline. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    public class NestedGridDivision : RXObject
    {
        protected internal NestedGridDivision(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
