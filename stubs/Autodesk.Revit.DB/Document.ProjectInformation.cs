// Stand-in for the host CAD API: the document's project information, settings and regeneration.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private Settings settings;

        public ProjectInfo ProjectInformation => AllElements.OfType<ProjectInfo>().FirstOrDefault();
        public Settings Settings => settings ?? (settings = new Settings());

        /// <summary>Nothing to recompute in the in-memory model; the transaction must be open.</summary>
        public void Regenerate() => CheckModifiable();
    }
}
