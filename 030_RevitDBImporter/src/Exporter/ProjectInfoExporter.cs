using Newtonsoft.Json;
using SyleVel.JSONDeserializer;
using SyleVel.PluginModelClasses;

namespace RevitDBImporter.Exporter
{
    /// <summary>
    /// Exports the project overview together with the products imported into the project.
    /// </summary>
    public class ProjectInfoExporter : BaseExporter
    {
        public ProjectInfoExporter(Autodesk.Revit.DB.Document revitDocument) :
            base(revitDocument)
        {
        }

        public override string Export()
        {
            ProjectInfo projectInfo = new ProjectInfo();
            projectInfo.Overview = JsonConvert.DeserializeObject<Overview>(new ProjectOverviewExporter(RevitDocument).Export());
            projectInfo.ImportedData = new ImportedProductsExporter(RevitDocument).GetImportedData();
            return JsonDeserializer.SerializeProjectInfo(projectInfo);
        }
    }
}
