using Autodesk.Revit.DB;
using SyleVel.ValdeFenModelClasses;
using RevitDBImporter.Importer.PropertyValueImporters;

namespace RevitDBImporter.Importer.Factory
{
    /// <summary>
    /// Base of the factories that pick a PropertyValueImporter for a property and its destination,
    /// an element's Parameter or a family's FamilyParameter.
    /// </summary>
    public abstract class PropertyValueImporterFactory
    {
        protected PropertyValueImporterFactory(Parameter destination, Property propertyToImport)
        {
            Destination = destination;
            PropertyToImport = propertyToImport;
        }

        protected PropertyValueImporterFactory(FamilyManager familyManager, FamilyParameter destination, Property propertyToImport)
        {
            FamilyManager = familyManager;
            Destination = destination;
            PropertyToImport = propertyToImport;
        }

        protected object Destination { get; }
        protected FamilyManager FamilyManager { get; }
        protected Property PropertyToImport { get; }

        public abstract PropertyValueImporter GetImporter();
    }
}
