// Stand-in for the host CAD API: a roof type.
namespace Autodesk.Revit.DB
{
    public class RoofType : HostObjAttributes
    {
        internal RoofType() { category = BuiltInCategory.OST_Roofs; }
    }
}
