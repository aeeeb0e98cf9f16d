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
            materialId = ModelJson.Id(data["materialId"]);
            LineColor = ModelJson.ReadColor(data["lineColor"]) ?? Color.Invalid;
            FillColor = ModelJson.ReadColor(data["fillColor"]) ?? Color.Invalid;
        }

        internal override void WriteData(JObject data)
        {
            base.WriteData(data);
            if (materialId != ElementId.InvalidElementId) data["materialId"] = materialId.Value;
            if (LineColor.IsValid) data["lineColor"] = ModelJson.Write(LineColor);
            if (FillColor.IsValid) data["fillColor"] = ModelJson.Write(FillColor);
        }
    }
}
