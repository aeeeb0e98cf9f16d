// Stand-in for the host CAD API: a piping system type (its abbreviation is the RBS_SYSTEM_ABBREVIATION_PARAM parameter).
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB.Plumbing
{
    public class PipingSystemType : ElementType
    {
        internal PipingSystemType() { category = BuiltInCategory.OST_PipingSystem; }

        private ElementId materialId = ElementId.InvalidElementId;

        /// <summary>The material of the system's pipes (model file: "materialId").</summary>
        public ElementId MaterialId
        {
            get => materialId;
            set { Document?.CheckModifiable(); materialId = value; Document?.MarkModified(this); }
        }

        /// <summary>Graphic colours of the system (model file: "lineColor", "fillColor" as [r, g, b]; absent = not set).</summary>
        public Color LineColor { get; set; } = Color.Invalid;
        public Color FillColor { get; set; } = Color.Invalid;

        internal override void ReadData(JObject data)
        {
            base.ReadData(data);
            materialId = data["materialId"] != null ? new ElementId((long)data["materialId"]) : ElementId.InvalidElementId;
            LineColor = ReadColor(data["lineColor"]);
            FillColor = ReadColor(data["fillColor"]);
        }

        internal override void WriteData(JObject data)
        {
            base.WriteData(data);
            if (materialId != ElementId.InvalidElementId) data["materialId"] = materialId.Value;
            if (LineColor.IsValid) data["lineColor"] = new JArray(LineColor.Red, LineColor.Green, LineColor.Blue);
            if (FillColor.IsValid) data["fillColor"] = new JArray(FillColor.Red, FillColor.Green, FillColor.Blue);
        }

        private static Color ReadColor(JToken t) => t == null ? Color.Invalid : new Color((byte)t[0], (byte)t[1], (byte)t[2]);
    }
}
