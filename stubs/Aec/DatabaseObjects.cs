// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the base classes
// of the product's database objects that the project's objects derive from. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    public unsafe class Geo : RXObject
    {
        protected internal Geo(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        public unsafe bool IsSurfaceHatchingOn => NativeHeap.Get<bool>(UnmanagedObject.ToPointer(), "IsSurfaceHatchingOn");

        /// <summary>The anchor that holds the object (to a wall ...), as the host set it.</summary>
        public Autodesk.AutoCAD.DatabaseServices.ObjectId AnchorId => NativeHeap.Get<Autodesk.AutoCAD.DatabaseServices.ObjectId>(UnmanagedObject.ToPointer(), "AnchorId");

        /// <summary>The profile of a custom shape, as the host set it.</summary>
        public Autodesk.AutoCAD.DatabaseServices.ObjectId CustomShapeId => NativeHeap.Get<Autodesk.AutoCAD.DatabaseServices.ObjectId>(UnmanagedObject.ToPointer(), "CustomShapeId");
    }

    public class DictionaryRecord : RXObject
    {
        protected internal DictionaryRecord(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class Dictionary : RXObject
    {
        protected internal Dictionary(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class DisplayProperties : RXObject
    {
        protected internal DisplayProperties(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
