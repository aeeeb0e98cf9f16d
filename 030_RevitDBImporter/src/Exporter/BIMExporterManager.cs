/*
 * Picks an exporter for the Revit document behind a UI document. The ExportType and document are
 * fixed at construction, and each GetExporter call builds a new exporter for that type.
 */
using Autodesk.Revit.UI;
using Common;
using SyleVel.PluginModelClasses;

namespace RevitDBImporter.Exporter
{
    public class BIMExporterManager
    {
        public BIMExporterManager(ExportType exportType, UIDocument uIDocument)
        {
            ExportType = exportType;
            RevitUIDocument = uIDocument;
            RevitDocument = RevitUIDocument.Document;
        }

        private ExportType ExportType { get; set; }
        private UIDocument RevitUIDocument { get; set; }
        private Autodesk.Revit.DB.Document RevitDocument { get; set; }

        public BaseExporter GetExporter()
        {
            switch(ExportType)
            {
                case ExportType.PROJECT_INFO:
                    return new ProjectInfoExporter(RevitDocument);
                case ExportType.IMPORTED_PRODUCTS:
                    return new ImportedProductsExporter(RevitDocument);
                default:
                    // Any other ExportType gives null, so callers must check the result before
                    // using it.
                    return null;
            }
        }
    }
}
