// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the wrapper of a
// native implementation object that the project's own objects derive from. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    public class ImpObject : RXObject
    {
        protected internal ImpObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
