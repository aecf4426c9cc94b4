// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the product's
// object id, a wrapper of a native id (AecObjectId) in NativeHeap. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecObjectId")]
    public class ObjectId : RXObject
    {
        protected internal ObjectId(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
