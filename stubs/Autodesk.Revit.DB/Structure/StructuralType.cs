// Stand-in for the host CAD API: the structural use of a placed element (here so add-ins can open the
// Autodesk.Revit.DB.Structure namespace).
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural }
}
