// Stand-in for the host CAD API: how an add-in asks for model regeneration (informational here).
namespace Autodesk.Revit.Attributes
{
    public enum RegenerationOption { Manual }
}
