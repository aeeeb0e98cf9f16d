// Stand-in for the host CAD API: the base of insulation and lining elements.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class InsulationLiningBase : Element
    {
        internal InsulationLiningBase() { }

        /// <summary>Model file: "hostId" (the insulated element) and "thickness" (feet).</summary>
        public ElementId HostElementId { get; internal set; } = ElementId.InvalidElementId;
        public double Thickness { get; set; }

        public static ICollection<ElementId> GetInsulationIds(Document document, ElementId elementId) =>
            document.AllElements.OfType<InsulationLiningBase>().Where(i => i.HostElementId == elementId).Select(i => i.Id).ToList();

        internal override bool DependsOn(ElementId id) => HostElementId == id;

        internal override void ReadData(JObject data)
        {
            HostElementId = ModelJson.Id(data["hostId"]);
            Thickness = (double?)data["thickness"] ?? 0;
        }

        internal override void WriteData(JObject data)
        {
            data["hostId"] = HostElementId.Value;
            data["thickness"] = Thickness;
        }
    }
}
