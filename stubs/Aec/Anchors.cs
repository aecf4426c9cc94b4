// Stand-in for the product's base managed API (Autodesk.Aec.DatabaseServices): the anchor base
// classes that the project's anchors derive from. Called members only.
using System;

namespace Autodesk.Aec.DatabaseServices
{
    public class AnchorEntityToCurve : ImpObject
    {
        protected internal AnchorEntityToCurve(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class AnchorToReference : ImpObject
    {
        protected internal AnchorToReference(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public class AnchorEntityToLayoutNode : ImpObject
    {
        protected internal AnchorEntityToLayoutNode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
