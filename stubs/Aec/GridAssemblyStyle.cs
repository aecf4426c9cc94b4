// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the grid assembly
// style, the base of curtain wall layout, curtain wall unit and window assembly styles. Called
// members only.
using System;

namespace Autodesk.Aec.DatabaseServices
{
    public class GridAssemblyStyle : DictionaryRecord
    {
        protected internal GridAssemblyStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
