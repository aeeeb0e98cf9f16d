// Stand-in for the host CAD API: a floor type.
namespace Autodesk.Revit.DB
{
    public class FloorType : HostObjAttributes
    {
        internal FloorType() { category = BuiltInCategory.OST_Floors; }
    }
}
