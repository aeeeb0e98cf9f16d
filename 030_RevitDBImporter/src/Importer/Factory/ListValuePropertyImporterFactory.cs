/*
 * Builds a ListValuePropertyImporter<T> for a list-value property. The target is either an element
 * Parameter or a FamilyParameter edited through a FamilyManager.
 */
using Autodesk.Revit.DB;
using Common;
using SyleVel.ValdeFenModelClasses;
using RevitDBImporter.Importer.PropertyValueImporters;

namespace RevitDBImporter.Importer.Factory
{
    public class ListValuePropertyImporterFactory<T> : PropertyValueImporterFactory
    {
        public ListValuePropertyImporterFactory(Parameter destination, ListValueProperty<T> propertyToImport) : base(destination, propertyToImport)
        {
        }

        public ListValuePropertyImporterFactory(FamilyManager familyManager, FamilyParameter destination, ListValueProperty<T> propertyToImport) : base(familyManager, destination, propertyToImport)
        {
        }

        public override PropertyValueImporter GetImporter()
        {
            // Here the FamilyParameter case is tested first. Any other destination is cast to
            // Parameter, so a type that is neither throws InvalidCastException.
            if(Destination is FamilyParameter)
            {
                return new ListValuePropertyImporter<T>(FamilyManager, (FamilyParameter)Destination, (ListValueProperty<T>)PropertyToImport);
            }
            return new ListValuePropertyImporter<T>((Parameter)Destination, (ListValueProperty<T>)PropertyToImport);
        }
    }
}
