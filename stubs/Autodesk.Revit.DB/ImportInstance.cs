// Stand-in for the host CAD API: an imported CAD drawing (model file: "path", "viewSpecific", "ownerViewId").
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class ImportInstance : Element
    {
        internal ImportInstance() { }

        public bool ViewSpecific { get; internal set; }
        public ElementId OwnerViewId { get; internal set; } = ElementId.InvalidElementId;

        /// <summary>Stand-in only: the file the drawing was imported from.</summary>
        internal string Path { get; set; } = "";

        internal override void ReadData(JObject data)
        {
            Path = (string)data["path"] ?? "";
            ViewSpecific = (bool?)data["viewSpecific"] ?? false;
            OwnerViewId = ModelJson.Id(data["ownerViewId"]);
        }

        internal override void WriteData(JObject data)
        {
            data["path"] = Path;
            data["viewSpecific"] = ViewSpecific;
            if (OwnerViewId != ElementId.InvalidElementId) data["ownerViewId"] = OwnerViewId.Value;
        }
    }
}
