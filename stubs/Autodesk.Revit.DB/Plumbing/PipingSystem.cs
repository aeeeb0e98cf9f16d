// Stand-in for the host CAD API: a piping system (its abbreviation is the RBS_SYSTEM_ABBREVIATION_PARAM parameter).
namespace Autodesk.Revit.DB.Plumbing
{
    public class PipingSystem : Element
    {
        internal PipingSystem() { category = BuiltInCategory.OST_PipingSystem; }
    }
}
