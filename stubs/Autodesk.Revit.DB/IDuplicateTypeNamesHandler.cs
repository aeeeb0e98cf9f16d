// Stand-in for the host CAD API: decides what a copy does with types whose names exist in the destination.
namespace Autodesk.Revit.DB
{
    public interface IDuplicateTypeNamesHandler
    {
        DuplicateTypeAction OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgs args);
    }
}
