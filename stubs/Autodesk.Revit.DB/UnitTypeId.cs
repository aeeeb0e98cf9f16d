// Stand-in for the host CAD API: ids of units (members added as the project's code names them).
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// FeetPer gives the factor UnitUtils uses for internal units, for example 1/0.3048 ≈ 3.2808
    /// for Meters, and throws for any unit not listed.
    /// </summary>
    public class UnitTypeId
    {
        public static ForgeTypeId Millimeters => new ForgeTypeId("autodesk.unit.unit:millimeters-1.0.1");
        public static ForgeTypeId Feet => new ForgeTypeId("autodesk.unit.unit:feet-1.0.1");
        public static ForgeTypeId Inches => new ForgeTypeId("autodesk.unit.unit:inches-1.0.1");
        public static ForgeTypeId Meters => new ForgeTypeId("autodesk.unit.unit:meters-1.0.1");
        public static ForgeTypeId Centimeters => new ForgeTypeId("autodesk.unit.unit:centimeters-1.0.1");
        public static ForgeTypeId SquareMeters => new ForgeTypeId("autodesk.unit.unit:squareMeters-1.0.1");
        public static ForgeTypeId SquareFeet => new ForgeTypeId("autodesk.unit.unit:squareFeet-1.0.1");
        public static ForgeTypeId WattsPerMeterKelvin => new ForgeTypeId("autodesk.unit.unit:wattsPerMeterKelvin-1.0.1");
        public static ForgeTypeId WattsPerSquareMeterKelvin => new ForgeTypeId("autodesk.unit.unit:wattsPerSquareMeterKelvin-1.0.1");

        /// <summary>Internal units (feet) per one of the given unit.</summary>
        internal static double FeetPer(ForgeTypeId unit) =>
            unit == Millimeters ? 1 / 304.8 : unit == WattsPerMeterKelvin ? 1 / 0.3048 : unit == WattsPerSquareMeterKelvin ? 1.0 : unit == Inches ? 1 / 12.0 : unit == Feet ? 1.0
            : unit == Meters ? 1 / 0.3048 : unit == Centimeters ? 1 / 30.48
            : unit == SquareMeters ? 1 / (0.3048 * 0.3048) : unit == SquareFeet ? 1.0
            : throw new Autodesk.Revit.Exceptions.ArgumentException("Unit not known to the stand-in: " + unit, "unitTypeId");
    }
}
