/*
 * Declares five enums, none with named members, each defaulting to zero.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
	public enum ContentType
	{
	}

	public enum AdditionalScalingType
	{
	}

	public enum AttributeTextStyleType
	{
	}

	public enum AttributeTextAngleType
	{
	}

	public enum ContentAnchorType
	{
	}
}
