// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the product's own
// id collection, a wrapper of a native id vector (std.NativeObjectIdVector) in NativeHeap whose
// ids are native AecObjectId objects. Called members only.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    public unsafe class ObjectIdCollection : DisposableWrapper
    {
        public ObjectIdCollection() : base(NativeHeap.New("std.NativeObjectIdVector"), true)
        {
        }

        List<IntPtr> Ids => NativeHeap.List<IntPtr>(UnmanagedObject.ToPointer(), "Ids");

        public int Count => Ids.Count;

        public ObjectId this[int index] => new ObjectId(Ids[index], false);
    }
}
