// Stand-in for the product's base managed API (Autodesk.Aec.ApplicationServices): the drawing
// settings of a database, the base of the architectural drawing settings. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.ApplicationServices
{
    public class DBVariables : RXObject
    {
        protected internal DBVariables(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
