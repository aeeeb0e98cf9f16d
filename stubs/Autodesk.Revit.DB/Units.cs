// Stand-in for the host CAD API: the units of a document (metric: lengths and pipe sizes in mm; imperial: feet and inches).
namespace Autodesk.Revit.DB
{
    public class Units
    {
        public Units(UnitSystem unitSystem) { UnitSystem = unitSystem; }
        public UnitSystem UnitSystem { get; }

        /// <summary>Lengths in millimetres (metric) or feet (imperial), to 1 mm or 1/256 ft; areas in square metres or square feet, to 0.01;
        /// other specs in their internal unit.</summary>
        public FormatOptions GetFormatOptions(ForgeTypeId specTypeId) =>
            specTypeId == SpecTypeId.Length
                ? (UnitSystem == UnitSystem.Metric ? new FormatOptions(UnitTypeId.Millimeters, 1) : new FormatOptions(UnitTypeId.Feet, 1.0 / 256))
                : specTypeId == SpecTypeId.Area
                ? new FormatOptions(UnitSystem == UnitSystem.Metric ? UnitTypeId.SquareMeters : UnitTypeId.SquareFeet, 0.01)
                : new FormatOptions(UnitTypeId.Feet, 0.01);
    }

    public enum UnitSystem { Metric = 0, Imperial = 1 }
}
