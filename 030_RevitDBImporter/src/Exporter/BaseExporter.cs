using Autodesk.Revit.DB;

namespace RevitDBImporter.Exporter
{
    /// <summary>
    /// Base of the exporters: each turns something of the document into a JSON string.
    /// </summary>
    public abstract class BaseExporter
    {
        protected BaseExporter(Document revitDocument)
        {
            RevitDocument = revitDocument;
        }

        protected Document RevitDocument { get; }

        public abstract string Export();
    }
}
