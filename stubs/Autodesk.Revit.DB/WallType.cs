// Stand-in for the host CAD API: a wall type.
namespace Autodesk.Revit.DB
{
    public class WallType : HostObjAttributes
    {
        internal WallType() { category = BuiltInCategory.OST_Walls; }
    }
}
