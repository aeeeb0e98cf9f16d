// Stand-in for the host CAD API: the order class of an updater (members added as the project's code names them).
namespace Autodesk.Revit.DB
{
    public enum ChangePriority
    {
        DetailComponents,
    }
}
