// Stand-in for the host CAD API: a spot elevation or coordinate on an element, drawn in one view with a leader.
// Model file: "references": [id], "leaderEnd": [x,y,z], "shoulder": [x,y,z]; its text runs on from the shoulder
// away from the leader end, 15 mm long on paper.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class SpotDimension : Element
    {
        private const double TextLengthOnPaper = 15 / 304.8;
        private readonly ReferenceArray references = new ReferenceArray();

        internal SpotDimension() { category = BuiltInCategory.OST_SpotElevations; }

        public ReferenceArray References => references;
        public XYZ LeaderEndPosition { get; set; } = XYZ.Zero;
        public XYZ LeaderShoulderPosition { get; set; } = XYZ.Zero;

        internal override bool DependsOn(ElementId id) => references.Cast<Reference>().Any(r => r.ElementId == id);

        internal override void TransformBy(Transform transform)
        {
            LeaderEndPosition = transform.OfPoint(LeaderEndPosition);
            LeaderShoulderPosition = transform.OfPoint(LeaderShoulderPosition);
            base.TransformBy(transform);
        }

        internal override BoundingBoxXYZ BoundingBox(View view)
        {
            XYZ right = view.RightDirection;
            double side = LeaderEndPosition.DotProduct(right) > LeaderShoulderPosition.DotProduct(right) ? -1 : 1;
            XYZ textEnd = LeaderShoulderPosition + right * (side * TextLengthOnPaper * view.Scale);
            return BoundingBoxXYZ.Around(LeaderEndPosition, LeaderShoulderPosition, textEnd);
        }

        internal override void ReadData(JObject data)
        {
            foreach (JToken t in (JArray)data["references"] ?? new JArray()) references.Append(new Reference(new ElementId((long)t)));
            LeaderEndPosition = ModelJson.Point(data["leaderEnd"]) ?? XYZ.Zero;
            LeaderShoulderPosition = ModelJson.Point(data["shoulder"]) ?? LeaderEndPosition;
        }

        internal override void WriteData(JObject data)
        {
            data["references"] = new JArray(references.Cast<Reference>().Select(r => r.ElementId.Value));
            data["leaderEnd"] = ModelJson.Write(LeaderEndPosition);
            data["shoulder"] = ModelJson.Write(LeaderShoulderPosition);
        }
    }
}
