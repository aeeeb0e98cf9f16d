// Stand-in for the host CAD API: the side of a compound structure's shell.
namespace Autodesk.Revit.DB
{
    public enum ShellLayerType { Exterior = 0, Interior = 1 }
}
