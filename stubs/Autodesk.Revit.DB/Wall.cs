// Stand-in for the host CAD API: a wall.
namespace Autodesk.Revit.DB
{
    public class Wall : HostObject
    {
        internal Wall() { category = BuiltInCategory.OST_Walls; }

        public WallType WallType => Document?.GetElement(GetTypeId()) as WallType;
    }
}
