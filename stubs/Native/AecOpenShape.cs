// Stand-in for the product's native object model: the native open shape; its ShapeType is the
// twin of OpenShapeType.

internal struct AecOpenShape
{
    internal enum ShapeType
    {
        Custom,
    }
}
