/*
 * Declares a memberless enum; any value besides zero needs an integer cast.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
  public enum StairWidthType
  {
  }
}
