// Stand-in for the CAD platform's managed database API (Autodesk.AutoCAD.DatabaseServices):
// the types that src calls. Called members only.
using System;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum UnitType
    {
        Unitless,
        Distance,
        Angle,
        Area,
        Percentage,
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class UnitTypeAttribute : Attribute
    {
        public UnitTypeAttribute(UnitType unitType)
        {
            UnitType = unitType;
        }

        public UnitType UnitType { get; }
    }
}
