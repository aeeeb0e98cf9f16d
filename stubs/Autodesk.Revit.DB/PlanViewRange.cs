// Stand-in for the host CAD API: the view range of a plan (every plane on the plan's level).
namespace Autodesk.Revit.DB
{
    public class PlanViewRange
    {
        private readonly ElementId levelId;
        private readonly double cutOffset, bottomOffset;

        internal PlanViewRange(ElementId levelId, double cutOffset, double bottomOffset)
        {
            this.levelId = levelId; this.cutOffset = cutOffset; this.bottomOffset = bottomOffset;
        }

        public ElementId GetLevelId(PlanViewPlane planViewPlane) => levelId;

        public double GetOffset(PlanViewPlane planViewPlane) =>
            planViewPlane == PlanViewPlane.CutPlane || planViewPlane == PlanViewPlane.TopClipPlane ? cutOffset : bottomOffset;
    }
}
