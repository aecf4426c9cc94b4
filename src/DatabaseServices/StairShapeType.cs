/*
 * An enum whose only member, Custom, is zero and therefore its default.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
    public enum StairShapeType
    {
        Custom,
    }
}
