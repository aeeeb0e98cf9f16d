// Stand-in for the host CAD API: the answer of a duplicate type names handler.
namespace Autodesk.Revit.DB
{
    public enum DuplicateTypeAction { Abort, UseDestinationTypes }
}
