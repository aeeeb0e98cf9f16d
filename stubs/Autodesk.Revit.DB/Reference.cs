// Stand-in for the host CAD API: a reference to an element (picks, dimensions, tags).
namespace Autodesk.Revit.DB
{
    public class Reference
    {
        public Reference(Element element) { ElementId = element.Id; }
        internal Reference(ElementId id) { ElementId = id; }

        public ElementId ElementId { get; }
    }
}
