// Stand-in for the host CAD API: what a duplicate type names handler is told.
namespace Autodesk.Revit.DB
{
    public class DuplicateTypeNamesHandlerArgs
    {
        internal DuplicateTypeNamesHandlerArgs() { }
    }
}
