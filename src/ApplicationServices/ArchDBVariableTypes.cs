/*
 * Declares two enums with no named members, so each defaults to zero.
 */
namespace Autodesk.Aec.Arch.ApplicationServices
{
    public enum WallDimensionToOpeningType
    {
    }

    public enum StairOsnapMode
    {
    }
}
