// Stand-in for the host CAD API: a plan view (model file: "levelId", "cutOffset", "bottomOffset" in feet).
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class ViewPlan : View
    {
        private ElementId levelId = ElementId.InvalidElementId;
        private double cutOffset = 4, bottomOffset;

        internal ViewPlan() { }

        public PlanViewRange GetViewRange() => new PlanViewRange(levelId, cutOffset, bottomOffset);

        internal override void ReadData(JObject data)
        {
            base.ReadData(data);
            levelId = ModelJson.Id(data["levelId"]);
            cutOffset = (double?)data["cutOffset"] ?? 4;
            bottomOffset = (double?)data["bottomOffset"] ?? 0;
        }

        internal override void WriteData(JObject data)
        {
            base.WriteData(data);
            if (levelId != ElementId.InvalidElementId) data["levelId"] = levelId.Value;
            data["cutOffset"] = cutOffset;
            data["bottomOffset"] = bottomOffset;
        }
    }
}
