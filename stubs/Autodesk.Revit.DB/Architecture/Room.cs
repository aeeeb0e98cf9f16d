// Stand-in for the host CAD API: a room (here so add-ins can open the Autodesk.Revit.DB.Architecture namespace).
namespace Autodesk.Revit.DB.Architecture
{
    public class Room : Element
    {
        internal Room() { }
    }
}
