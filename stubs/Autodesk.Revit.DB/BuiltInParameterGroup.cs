// Stand-in for the host CAD API: groups under which parameters are shown (members added as the project's code names them).
namespace Autodesk.Revit.DB
{
    public enum BuiltInParameterGroup
    {
        INVALID = -1,
        PG_DATA,
        PG_IDENTITY_DATA,
    }
}
