/*
 * Builds a project summary from the Revit document's project information plus a Guid obtained
 * through ProjectidentificationManager, and returns the string produced by
 * JsonDeserializer.SerializeProjectOverview as this exporter's Export result.
 */
using SyleVel.JSONDeserializer;
using SyleVel.PluginModelClasses;
using RevitDBImporter.RevitDBManager;

namespace RevitDBImporter.Exporter
{
    public class ProjectOverviewExporter : BaseExporter
    {
        public ProjectOverviewExporter(Autodesk.Revit.DB.Document revitDocument) :
            base(revitDocument)
        {
        }

        /// <summary>
        /// Each call builds a fresh Overview from the document's current values, so nothing is kept
        /// between exports.
        /// </summary>
        public override string Export()
        {

            Overview ProjectOverview = new Overview();
            // The Guid arrives only through the out parameter and becomes the overview's Guid.
            ProjectidentificationManager.Get(RevitDocument, out System.Guid projectInformationGuid, false);
            ProjectOverview.Guid = projectInformationGuid;
            // Only an exact empty string becomes "n/a"; a null value fails the comparison and is
            // copied through unchanged, and each field below follows the same rule.
            ProjectOverview.Name = this.RevitDocument.ProjectInformation.Name == string.Empty ? "n/a" : this.RevitDocument.ProjectInformation.Name;
            ProjectOverview.Author = this.RevitDocument.ProjectInformation.Author == string.Empty ? "n/a" : this.RevitDocument.ProjectInformation.Author;
            ProjectOverview.Organization = this.RevitDocument.ProjectInformation.OrganizationName == string.Empty ? "n/a" : this.RevitDocument.ProjectInformation.OrganizationName;
            ProjectOverview.Number = this.RevitDocument.ProjectInformation.Number == string.Empty ? "n/a" : this.RevitDocument.ProjectInformation.Number;
            ProjectOverview.Status = this.RevitDocument.ProjectInformation.Status == string.Empty ? "n/a" : this.RevitDocument.ProjectInformation.Status;
            ProjectOverview.IssueDate = this.RevitDocument.ProjectInformation.IssueDate == string.Empty ? "n/a" : this.RevitDocument.ProjectInformation.IssueDate;
            ProjectOverview.Address = this.RevitDocument.ProjectInformation.Address == string.Empty ? "n/a" : this.RevitDocument.ProjectInformation.Address;

            return JsonDeserializer.SerializeProjectOverview(ProjectOverview);
        }
    }
}
