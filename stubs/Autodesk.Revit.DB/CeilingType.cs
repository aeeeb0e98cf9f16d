// Stand-in for the host CAD API: a ceiling type.
namespace Autodesk.Revit.DB
{
    public class CeilingType : HostObjAttributes
    {
        internal CeilingType() { category = BuiltInCategory.OST_Ceilings; }
    }
}
