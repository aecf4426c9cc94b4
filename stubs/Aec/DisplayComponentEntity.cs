// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): a display component
// of an object's display properties (custom blocks, muntins, frame, swing ...), a plain native
// object in NativeHeap. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDisplayComponentEntity")]
    public class DisplayComponentEntity : RXObject
    {
        protected internal DisplayComponentEntity(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
