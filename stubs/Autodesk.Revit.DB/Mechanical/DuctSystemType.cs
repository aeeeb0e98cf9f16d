// Stand-in for the host CAD API: the kind of a duct system (here so add-ins can open the
// Autodesk.Revit.DB.Mechanical namespace).
namespace Autodesk.Revit.DB.Mechanical
{
    public enum DuctSystemType { UndefinedSystemType }
}
