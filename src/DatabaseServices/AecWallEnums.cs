/*
 * Declares five enums with no named members; each holds zero by default, and any other value must
 * come from converting an integer.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
  public enum WallCutLineAnchorOffsetType
  {
  }

  public enum WallElevationType
  {
  }

  public enum WallStyleEndcapOverrideLocation
  {
  }

  public enum WallComponentOverrideFaceType
  {
  }

  public enum WallCleanupRadiusOverrideJointLocation
  {
  }
}
