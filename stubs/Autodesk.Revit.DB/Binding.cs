// Stand-in for the host CAD API: how a parameter definition is bound to elements.
namespace Autodesk.Revit.DB
{
    public abstract class Binding
    {
    }
}
