// Stand-in for the CAD platform's managed geometry API (Autodesk.AutoCAD.Geometry): a collection
// of integers, used as a field type only. Called members only.

namespace Autodesk.AutoCAD.Geometry
{
    public class IntegerCollection
    {
    }
}
