// Stand-in for the host CAD API: an element drawn as a curve (model and detail lines; model file: "curve": [[x,y,z],[x,y,z]]).
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class CurveElement : Element, ICurveElement
    {
        private Curve curve;

        internal CurveElement() { category = BuiltInCategory.OST_Lines; }

        Curve ICurveElement.Curve { get => curve; set => curve = value; }

        public Curve GeometryCurve => curve?.Copy();
        public override Location Location => new LocationCurve(this);

        internal override void TransformBy(Transform transform) { curve = curve.CreateTransformed(transform); base.TransformBy(transform); }
        internal override void ReadData(JObject data) { curve = ModelJson.ReadLine(data["curve"]); }
        internal override void WriteData(JObject data) { if (curve != null) data["curve"] = ModelJson.WriteLine(curve); }
    }
}
