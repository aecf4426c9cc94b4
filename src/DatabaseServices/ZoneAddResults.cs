/*
 * Two results: Ok is zero and therefore the default, and EditsXref is one.
 */
namespace Autodesk.Aec.Arch.DatabaseServices
{
  public enum ZoneAddResults
  {
    Ok,
    EditsXref,
  }
}
