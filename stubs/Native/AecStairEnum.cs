// Stand-in for the product's native object model: the native stair enums that src casts.

internal static class AecStairEnum
{
    internal enum JustificationType
    {
    }

    internal enum OSnapMode
    {
    }
}
