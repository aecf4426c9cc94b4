// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the product's own
// object id, a wrapper of a native id (AecObjectId) in NativeHeap that holds the platform id of
// the object it names under "Id". Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecObjectId")]
    public unsafe class ObjectId : RXObject
    {
        public ObjectId(Autodesk.AutoCAD.DatabaseServices.ObjectId id) : base(NativeHeap.New("AecObjectId"), true)
        {
            NativeHeap.Set(UnmanagedObject.ToPointer(), "Id", id);
        }

        protected internal ObjectId(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
