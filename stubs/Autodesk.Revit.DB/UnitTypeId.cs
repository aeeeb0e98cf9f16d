// Stand-in for the host CAD API: ids of units (members added as the project's code names them).
namespace Autodesk.Revit.DB
{
    public class UnitTypeId
    {
        public static ForgeTypeId Millimeters => new ForgeTypeId("autodesk.unit.unit:millimeters-1.0.1");
        public static ForgeTypeId Feet => new ForgeTypeId("autodesk.unit.unit:feet-1.0.1");
        public static ForgeTypeId Inches => new ForgeTypeId("autodesk.unit.unit:inches-1.0.1");

        /// <summary>Internal units (feet) per one of the given unit.</summary>
        internal static double FeetPer(ForgeTypeId unit) =>
            unit == Millimeters ? 1 / 304.8 : unit == Inches ? 1 / 12.0 : unit == Feet ? 1.0
            : throw new Autodesk.Revit.Exceptions.ArgumentException("Unit not known to the stand-in: " + unit, "unitTypeId");
    }
}
