// Stand-in for the host CAD API: a roof.
namespace Autodesk.Revit.DB
{
    public class RoofBase : HostObject
    {
        internal RoofBase() { category = BuiltInCategory.OST_Roofs; }

        public RoofType RoofType => Document?.GetElement(GetTypeId()) as RoofType;
    }
}
