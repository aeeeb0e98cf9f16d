// Stand-in for the host CAD API: the family of a view type.
namespace Autodesk.Revit.DB
{
    public enum ViewFamily { Invalid, ThreeDimensional, FloorPlan, CeilingPlan, Elevation, Section, Detail, Drafting, Legend, Schedule, Sheet }
}
