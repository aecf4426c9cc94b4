/*
 * Read-only name and number pair whose fields can be filled only by code inside this assembly.
 */
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Aec.DatabaseServices;
using System.ComponentModel;
namespace Autodesk.Aec.Arch.DatabaseServices
{
  public class ParameterPair
  {
    /// <summary>
    /// Internal, so public callers see these values only through Name and Value.
    /// </summary>
    internal string m_name;
    internal double m_value;

    [Category("Miscellaneous")]
    public string Name
    {
      get
      {
        return this.m_name;
      }
    }

    [Category("Miscellaneous")]
    public double Value
    {
      get
      {
        return this.m_value;
      }
    }
  }
}
