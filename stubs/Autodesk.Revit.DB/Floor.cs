// Stand-in for the host CAD API: a floor.
namespace Autodesk.Revit.DB
{
    public class Floor : HostObject
    {
        internal Floor() { category = BuiltInCategory.OST_Floors; }

        public FloorType FloorType => Document?.GetElement(GetTypeId()) as FloorType;
    }
}
