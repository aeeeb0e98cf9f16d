// Stand-in for the host CAD API: the function of a wall type.
namespace Autodesk.Revit.DB
{
    public enum WallFunction { Interior, Exterior, Foundation, Retaining, Soffit, CoreShaft }
}
