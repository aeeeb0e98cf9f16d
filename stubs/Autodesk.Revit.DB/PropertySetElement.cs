// Stand-in for the host CAD API: the element that holds a material's thermal asset
// (model file: "thermal": {"name": "...", "conductivity": 0.13}).
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Create stores a copy of the given thermal asset and takes its name; the asset is read and
    /// written under the "thermal" key.
    /// </summary>
    public class PropertySetElement : Element
    {
        private ThermalAsset thermalAsset;

        internal PropertySetElement() { }

        public static PropertySetElement Create(Document document, ThermalAsset thermalAsset)
        {
            var element = new PropertySetElement { thermalAsset = thermalAsset.Copy() };
            element.Name = thermalAsset.Name;
            return document.AddElement(element);
        }

        public ThermalAsset GetThermalAsset() => thermalAsset;

        internal override void ReadData(JObject data)
        {
            if (data["thermal"] is JObject t)
                thermalAsset = new ThermalAsset { Name = (string)t["name"] ?? "", ThermalConductivity = (double?)t["conductivity"] ?? 0 };
        }

        internal override void WriteData(JObject data)
        {
            if (thermalAsset != null)
                data["thermal"] = new JObject { ["name"] = thermalAsset.Name, ["conductivity"] = thermalAsset.ThermalConductivity };
        }
    }
}
