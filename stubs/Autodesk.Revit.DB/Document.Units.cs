// Stand-in for the host CAD API: the units of a document (model file: "displayUnits": "METRIC" or "IMPERIAL", default METRIC).
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public DisplayUnit DisplayUnitSystem { get; internal set; } = DisplayUnit.METRIC;

        public Units GetUnits() => new Units(DisplayUnitSystem == DisplayUnit.IMPERIAL ? UnitSystem.Imperial : UnitSystem.Metric);
    }
}
