// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the base classes
// of the product's database objects that the project's objects derive from. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    public class Geo : RXObject
    {
        protected internal Geo(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        public unsafe bool IsSurfaceHatchingOn => NativeHeap.Get<bool>(UnmanagedObject.ToPointer(), "IsSurfaceHatchingOn");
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
