// Stand-in for the host CAD API: an element that hosts others (walls, floors, roofs, ceilings).
namespace Autodesk.Revit.DB
{
    public class HostObject : Element
    {
        internal HostObject() { }
    }
}
