using Autodesk.Revit.DB;
using SyleVel.ValdeFenModelClasses;

namespace RevitDBImporter.Importer.PropertyValueImporters
{
    /// <summary>
    /// Writes a catalogue property to a parameter of an element, or of a family through its
    /// FamilyManager, as the text the subclass makes of it.
    /// </summary>
    public abstract class PropertyValueImporter
    {
        protected PropertyValueImporter(Parameter destination, Property propertyToImport)
        {
            Destination = destination;
            PropertyToImport = propertyToImport;
        }

        protected PropertyValueImporter(FamilyParameter destination, Property propertyToImport, FamilyManager familyManager)
        {
            FamilyDestination = destination;
            PropertyToImport = propertyToImport;
            FamilyManager = familyManager;
        }

        protected Parameter Destination { get; }
        protected FamilyParameter FamilyDestination { get; }
        protected FamilyManager FamilyManager { get; }
        protected Property PropertyToImport { get; }

        protected abstract string GetStringValueReadyForImport();

        /// <summary>
        /// A text parameter takes the text; a number or integer parameter its value string. Read-only
        /// parameters are left as they are.
        /// </summary>
        public void Import()
        {
            string value = GetStringValueReadyForImport();
            if (FamilyDestination != null)
            {
                FamilyManager.Set(FamilyDestination, value);
            }
            else if (!Destination.IsReadOnly)
            {
                if (Destination.StorageType == StorageType.String)
                    Destination.Set(value);
                else
                    Destination.SetValueString(value);
            }
        }
    }
}
