// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the cell layout
// tool, the host base class of spaces; its values are read from its native object in NativeHeap.
// Called members only.
using System;
using Autodesk.Aec.Arch.DatabaseServices;

namespace Autodesk.Aec.DatabaseServices
{
    public unsafe class CellLayoutTool : Geo
    {
        protected internal CellLayoutTool(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public bool Associative => NativeHeap.Get<bool>(UnmanagedObject.ToPointer(), "Associative");

        public SpaceGeometryType GeometryType => NativeHeap.Get<SpaceGeometryType>(UnmanagedObject.ToPointer(), "GeometryType");

        public SpaceBoundaryOffsetType BoundaryOffsetType => NativeHeap.Get<SpaceBoundaryOffsetType>(UnmanagedObject.ToPointer(), "BoundaryOffsetType");

        public virtual double Area => NativeHeap.Get<double>(UnmanagedObject.ToPointer(), "Area");
    }
}
