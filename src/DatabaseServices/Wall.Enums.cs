/*
 * Declares two enums: one whose only member, kArc, is zero, and one with no members.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
  public enum WallType
  {
    kArc,
  }

  public enum WallJustificationType
  {
  }
}
