// Stand-in for the host CAD API: the page orientation of print settings.
namespace Autodesk.Revit.DB
{
    public enum PageOrientationType { Portrait, Landscape }
}
