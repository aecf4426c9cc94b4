// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): a body modifier of
// an entity (a body that the entity adds, subtracts or replaces), a plain native object in
// NativeHeap. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecEntityBodyModifier")]
    public class EntityBodyModifier : ImpObject
    {
        protected internal EntityBodyModifier(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
