// Stand-in for the host CAD API: the temporary modes of a view.
namespace Autodesk.Revit.DB
{
    public enum TemporaryViewMode { TemporaryHideIsolate, TemporaryViewProperties }
}
