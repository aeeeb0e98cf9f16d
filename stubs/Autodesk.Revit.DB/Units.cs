// Stand-in for the host CAD API: the units of a document (metric: lengths and pipe sizes in mm; imperial: feet and inches).
namespace Autodesk.Revit.DB
{
    public class Units
    {
        public Units(UnitSystem unitSystem) { UnitSystem = unitSystem; }
        public UnitSystem UnitSystem { get; }
    }

    public enum UnitSystem { Metric = 0, Imperial = 1 }
}
