using Autodesk.Revit.DB;
using Common;
using RevitDBImporter.RevitDBManager;
using SyleVel.JSONDeserializer;
using SyleVel.PluginModelClasses;
using System.Collections.Generic;
using System.Linq;

namespace RevitDBImporter.Exporter
{
    /// <summary>
    /// Exports the usage of the imported materials, types and families: how many elements use each
    /// and their total area (HOST_AREA_COMPUTED).
    /// </summary>
    public class ImportedProductsExporter : BaseExporter
    {
        public ImportedProductsExporter(Document revitDocument) :
            base(revitDocument)
        {
        }

        public override string Export()
        {
            return JsonDeserializer.SerializeImportedData(GetImportedData());
        }

        public Dictionary<string, IList<ValdeFenProductUsage>> GetImportedData()
        {
            var projectInfo = new SyleVel.PluginModelClasses.ProjectInfo();
            IList<Element> instances = new FilteredElementCollector(RevitDocument).WhereElementIsNotElementType().ToElements();
            // The layer materials of each element's type, read once for all materials.
            var layeredInstances = instances
                .Select(e => new { Element = e, Materials = (RevitDocument.GetElement(e.GetTypeId()) as HostObjAttributes)?.GetCompoundStructure()?
                                                            .GetLayers().Select(l => l.MaterialId).ToList() })
                .Where(i => i.Materials != null).ToList();

            foreach (Element material in MaterialsManager.GetAllMaterialsImportedByThePlugin(RevitDocument))
            {
                // Elements whose type has a layer of this material.
                var users = layeredInstances.Where(i => i.Materials.Contains(material.Id)).Select(i => i.Element).ToList();
                bool supplierData = !string.IsNullOrEmpty(material.get_Parameter(BuiltInParameter.ALL_MODEL_URL)?.AsString());
                projectInfo.ImportedData["Materials"].Add(Usage(material, users, supplierData));
            }

            foreach (Element type in new FilteredElementCollector(RevitDocument).WhereElementIsElementType())
            {
                if (string.IsNullOrEmpty(type.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER)?.AsString()))
                    continue;
                var users = instances.Where(e => e.GetTypeId() == type.Id).ToList();
                projectInfo.ImportedData[type is FamilySymbol ? "Families" : "Types"].Add(Usage(type, users, false));
            }
            return projectInfo.ImportedData;
        }

        static ValdeFenProductUsage Usage(Element imported, IList<Element> users, bool supplierData)
        {
            double area = users.Sum(e => e.get_Parameter(BuiltInParameter.HOST_AREA_COMPUTED)?.AsDouble() ?? 0);
            return new ValdeFenProductUsage(imported.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER).AsString(), users.Count, area, supplierData);
        }
    }
}
