// Stand-in for the host CAD API: a pipe (its system abbreviation is the RBS_SYSTEM_ABBREVIATION_PARAM parameter).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB.Plumbing
{
    public class Pipe : Element, ICurveElement
    {
        private Curve curve;

        internal Pipe() { category = BuiltInCategory.OST_PipeCurves; }

        Curve ICurveElement.Curve { get => curve; set => curve = value; }

        public override Location Location => new LocationCurve(this);

        public double Diameter
        {
            get => get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM)?.AsDouble() ?? 0;
            set => AddParameter("Diameter", StorageType.Double, BuiltInParameter.RBS_PIPE_DIAMETER_PARAM).Set(value);
        }

        public ElementId LevelId => get_Parameter(BuiltInParameter.RBS_START_LEVEL_PARAM)?.AsElementId() ?? ElementId.InvalidElementId;

        private double OuterDiameter => get_Parameter(BuiltInParameter.RBS_PIPE_OUTER_DIAMETER)?.AsDouble() ?? Diameter;
        private double LevelElevation => (Document?.GetElement(LevelId) as Level)?.Elevation ?? 0;
        private double MiddleZ => (curve.GetEndPoint(0).Z + curve.GetEndPoint(1).Z) / 2;
        internal PipeInsulation Insulation => Document?.AllElements.OfType<PipeInsulation>().FirstOrDefault(i => i.HostElementId == Id);

        private void MoveUp(double dz) => curve = curve.CreateTransformed(Transform.CreateTranslation(new XYZ(0, 0, dz)));

        internal override void TransformBy(Transform transform) { curve = curve.CreateTransformed(transform); base.TransformBy(transform); }

        internal override BoundingBoxXYZ BoundingBox(View view)
        {
            XYZ a = curve.GetEndPoint(0), b = curve.GetEndPoint(1);
            double r = OuterDiameter / 2;
            return new BoundingBoxXYZ
            {
                Min = new XYZ(Math.Min(a.X, b.X) - r, Math.Min(a.Y, b.Y) - r, Math.Min(a.Z, b.Z) - r),
                Max = new XYZ(Math.Max(a.X, b.X) + r, Math.Max(a.Y, b.Y) + r, Math.Max(a.Z, b.Z) + r)
            };
        }

        /// <summary>Model file: "curve": [[x,y,z],[x,y,z]]; diameter, outer diameter, level and system type are parameters.</summary>
        internal override void ReadData(JObject data)
        {
            curve = ModelJson.ReadLine(data["curve"]);
            Derive();
        }

        internal override void WriteData(JObject data) { if (curve != null) data["curve"] = ModelJson.WriteLine(curve); }

        /// <summary>A copy of this pipe (same type and parameters) on the given curve (breaking a pipe).</summary>
        internal Pipe CopyOn(Curve newCurve)
        {
            var copy = new Pipe { Name = Name, typeId = typeId, category = category, curve = newCurve };
            foreach (Parameter p in parameters.items.Where(p => p.compute == null))
            {
                var d = (InternalDefinition)p.Definition;
                Parameter c = copy.AddParameter(d.Name, p.StorageType, d.BuiltInParameter, p.GUID);
                c.stored = p.stored;
                c.IsReadOnly = p.IsReadOnly;
            }
            Document.AddElement(copy);
            copy.Derive();
            return copy;
        }

        /// <summary>Elevations, slope and insulation are read from (and elevations applied to) the pipe's geometry.</summary>
        private void Derive()
        {
            Derived("Middle Elevation", StorageType.Double, BuiltInParameter.RBS_OFFSET_PARAM, () => MiddleZ - LevelElevation, v => MoveUp((double)v - (MiddleZ - LevelElevation)));
            Derived("Top Elevation", StorageType.Double, BuiltInParameter.RBS_PIPE_TOP_ELEVATION, () => MiddleZ + OuterDiameter / 2 - LevelElevation, v => MoveUp((double)v - (MiddleZ + OuterDiameter / 2 - LevelElevation)));
            Derived("Bottom Elevation", StorageType.Double, BuiltInParameter.RBS_PIPE_BOTTOM_ELEVATION, () => MiddleZ - OuterDiameter / 2 - LevelElevation, v => MoveUp((double)v - (MiddleZ - OuterDiameter / 2 - LevelElevation)));
            Derived("Slope", StorageType.Double, BuiltInParameter.RBS_PIPE_SLOPE, () =>
            {
                XYZ d = curve.GetEndPoint(1) - curve.GetEndPoint(0);
                double run = Math.Sqrt(d.X * d.X + d.Y * d.Y);
                return run < 1e-9 ? 0.0 : Math.Abs(d.Z) / run;
            }, null);
            Derived("Insulation Type", StorageType.String, BuiltInParameter.RBS_REFERENCE_INSULATION_TYPE, () => Insulation is PipeInsulation i ? Document.GetElement(i.GetTypeId())?.Name ?? "" : null, null);
            Derived("Insulation Thickness", StorageType.Double, BuiltInParameter.RBS_REFERENCE_INSULATION_THICKNESS, () => Insulation?.Thickness ?? 0.0, null);
            // With no stored outside diameter, this stub gives the inner diameter, unlike the
            // host, which takes the outside diameter from the pipe segment's size table. The
            // bounding box and the top and bottom elevations are computed from this value.
            if (get_Parameter(BuiltInParameter.RBS_PIPE_OUTER_DIAMETER) == null)
                Derived("Outside Diameter", StorageType.Double, BuiltInParameter.RBS_PIPE_OUTER_DIAMETER, () => Diameter, null);
        }

        private void Derived(string name, StorageType type, BuiltInParameter bip, Func<object> compute, Action<object> apply)
        {
            Parameter p = AddParameter(name, type, bip);
            p.StorageType = type;
            p.compute = compute;
            p.apply = apply;
            p.IsReadOnly = apply == null;
        }
    }
}
