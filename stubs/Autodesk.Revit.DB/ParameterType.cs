// Stand-in for the host CAD API: the data type of a shared parameter definition (members added as the project's code names them).
namespace Autodesk.Revit.DB
{
    public enum ParameterType
    {
        Invalid,
        Text,
        Length,
    }
}
