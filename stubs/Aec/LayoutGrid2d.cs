// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the two-dimensional
// layout grid, the base of the ceiling grid. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDbLayoutGrid2d")]
    public class LayoutGrid2d : Geo
    {
        protected internal LayoutGrid2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
