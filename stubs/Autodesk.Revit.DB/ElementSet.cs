// Stand-in for the host CAD API: a set of elements (what a command hands back to the host; no add-in here fills it).
namespace Autodesk.Revit.DB
{
    public class ElementSet
    {
    }
}
