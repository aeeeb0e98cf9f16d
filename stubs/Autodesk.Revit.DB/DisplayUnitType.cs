// Stand-in for the host CAD API: display units of the older unit API (members added as the project's code names them).
namespace Autodesk.Revit.DB
{
    public enum DisplayUnitType
    {
        DUT_MILLIMETERS,
    }
}
