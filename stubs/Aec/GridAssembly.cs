// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the grid assembly,
// the base of curtain wall layouts, curtain wall units and window assemblies. Called members only.
using System;

namespace Autodesk.Aec.DatabaseServices
{
    public class GridAssembly : Geo
    {
        protected internal GridAssembly(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
