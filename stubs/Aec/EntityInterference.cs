// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): an interference of
// an entity with another object, a plain native object in NativeHeap. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecEntityInterference")]
    public class EntityInterference : ImpObject
    {
        protected internal EntityInterference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
