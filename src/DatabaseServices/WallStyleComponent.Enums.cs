/*
 * Declares two enums with no named members, each defaulting to zero.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
	public enum WallStyleComponentType
	{
	}

	public enum WallCustomGeometryOperationType
	{
	}
}
