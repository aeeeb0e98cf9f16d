// Stand-in for the host CAD API: a ceiling.
namespace Autodesk.Revit.DB
{
    public class Ceiling : HostObject
    {
        internal Ceiling() { category = BuiltInCategory.OST_Ceilings; }
    }
}
