// Stand-in for the product's native object model: the native stair enums that src casts.

internal static class AecStairEnum
{
    internal enum StairShape
    {
        Custom,
    }

    internal enum RiserType
    {
    }

    internal enum FlightLimitType
    {
    }

    internal enum TerminateWithType
    {
    }

    internal enum ProjectStatus
    {
    }

    internal enum WidthType
    {
    }

    internal enum LandingLocationType
    {
    }

    internal enum ErrorCode
    {
    }

    internal enum SpiralConstraintType
    {
    }

    internal enum UShapeAlignment
    {
    }

    internal enum JustificationType
    {
    }

    internal enum OSnapMode
    {
    }
}
