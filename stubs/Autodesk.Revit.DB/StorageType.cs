// Stand-in for the host CAD API: the kind of value a parameter stores.
namespace Autodesk.Revit.DB
{
    public enum StorageType { None, Integer, Double, String, ElementId }
}
