/*
 * An enum whose single member, Custom, equals zero and so is also its default.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
	public enum OpenShapeType
	{
		Custom,
	}
}
