// Stand-in for the host CAD API: the kind of change that triggers an updater; made by Element.GetChangeTypeAny
// (any change to an existing element).
namespace Autodesk.Revit.DB
{
    public class ChangeType
    {
        internal ChangeType() { }
    }
}
