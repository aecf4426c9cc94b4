/*
 * Declares an empty sealed Utility class with no members.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
  sealed public class Utility
  {
  }
}
