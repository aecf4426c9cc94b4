// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the infill
// definition of a nested grid, the base of the arch infill. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    public class NestedGridInfillDefinition : RXObject
    {
        protected internal NestedGridInfillDefinition(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
