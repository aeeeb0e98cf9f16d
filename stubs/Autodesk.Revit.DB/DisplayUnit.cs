// Stand-in for the host CAD API: the unit system a document displays (model file: "displayUnits").
namespace Autodesk.Revit.DB
{
    public enum DisplayUnit { IMPERIAL = 0, METRIC = 1 }
}
