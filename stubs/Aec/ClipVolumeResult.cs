// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the result of a
// clip volume, the base of the building section. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDbClipVolRes")]
    public class ClipVolumeResult : Geo
    {
        protected internal ClipVolumeResult(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
