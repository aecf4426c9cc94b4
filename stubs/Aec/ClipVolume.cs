// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the clip volume,
// the base of the building section line and the building elevation line. Called members only.
using System;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.DatabaseServices
{
    [Wrapper("AecDbClipVol")]
    public class ClipVolume : Geo
    {
        protected internal ClipVolume(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
