// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the hatch display
// component of an object's display properties, a plain native object. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDisplayComponentHatch")]
    public class DisplayComponentHatch : RXObject
    {
        protected internal DisplayComponentHatch(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
