// Stand-in for the host CAD API: a material; it has the built-in URL, manufacturer and model texts.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class Material : Element
    {
        private Color color = new Color(127, 127, 127);

        internal Material() { category = BuiltInCategory.OST_Materials; }

        public Color Color
        {
            get => color;
            set { Document?.CheckModifiable(); color = value; Document?.MarkModified(this); }
        }

        private ElementId appearanceAssetId = ElementId.InvalidElementId;

        /// <summary>The appearance asset element of the material (model file: "appearanceAssetId").</summary>
        public ElementId AppearanceAssetId
        {
            get => appearanceAssetId;
            set { Document?.CheckModifiable(); appearanceAssetId = value; Document?.MarkModified(this); }
        }

        private ElementId thermalAssetId = ElementId.InvalidElementId;

        /// <summary>The property set element holding the thermal asset (model file: "thermalAssetId").</summary>
        public ElementId ThermalAssetId
        {
            get => thermalAssetId;
            set { Document?.CheckModifiable(); thermalAssetId = value; Document?.MarkModified(this); }
        }

        /// <summary>A copy of the material under a new name; the copy shares the assets.</summary>
        public Material Duplicate(string name)
        {
            Document.CheckModifiable();
            if (!IsNameUnique(Document, name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The name is already in use for a material.", "name");
            return (Material)Document.CopyElement(this, name);
        }

        public static ElementId Create(Document document, string name)
        {
            // Revit needs an open transaction to create a material; this stub creates one without
            // checking that the document is modifiable.
            if (!IsNameUnique(document, name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The name is already in use for a material.", "name");
            var material = document.AddElement(new Material { Name = name });
            material.AddParameter("URL", StorageType.String, BuiltInParameter.ALL_MODEL_URL);
            material.AddParameter("Manufacturer", StorageType.String, BuiltInParameter.ALL_MODEL_MANUFACTURER);
            material.AddParameter("Model", StorageType.String, BuiltInParameter.ALL_MODEL_MODEL);
            material.AddParameter("Description", StorageType.String, BuiltInParameter.MATERIAL_DESCRIPTION_PARAM);
            return material.Id;
        }

        public static bool IsNameUnique(Document document, string name) =>
            !document.AllElements.OfType<Material>().Any(m => m.Name == name);

        internal override void ReadData(JObject data)
        {
            color = ModelJson.ReadColor(data["color"]) ?? color;
            appearanceAssetId = ModelJson.Id(data["appearanceAssetId"]);
            thermalAssetId = ModelJson.Id(data["thermalAssetId"]);
        }

        internal override void WriteData(JObject data)
        {
            data["color"] = ModelJson.Write(color);
            if (appearanceAssetId != ElementId.InvalidElementId) data["appearanceAssetId"] = appearanceAssetId.Value;
            if (thermalAssetId != ElementId.InvalidElementId) data["thermalAssetId"] = thermalAssetId.Value;
        }
    }
}
