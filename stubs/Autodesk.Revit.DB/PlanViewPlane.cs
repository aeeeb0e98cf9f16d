// Stand-in for the host CAD API: the planes of a plan's view range.
namespace Autodesk.Revit.DB
{
    public enum PlanViewPlane { TopClipPlane, CutPlane, BottomClipPlane, UnderlayBottom, ViewDepthPlane }
}
