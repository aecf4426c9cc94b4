/*
 * An empty enum: zero is its default, and other values need casts.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
    public enum StairLandingLocationType
    {
    }
}
