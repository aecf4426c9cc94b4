// Stand-in for the product's base managed API (Autodesk.Aec): how a display component shows
// with respect to the cut plane. No member is named by src.

namespace Autodesk.Aec
{
    public enum DisplayOptionWithRespectToCutPlane
    {
    }
}
