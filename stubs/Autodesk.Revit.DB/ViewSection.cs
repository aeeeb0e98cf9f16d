// Stand-in for the host CAD API: a section view; it moves and turns with its section marker ("viewerId").
namespace Autodesk.Revit.DB
{
    public class ViewSection : View
    {
        internal ViewSection() { ViewType = ViewType.Section; }
    }
}
