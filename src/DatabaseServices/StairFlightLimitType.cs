/*
 * An enum with no named members, so its default value is zero.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
    public enum StairFlightLimitType
    {
    }
}
