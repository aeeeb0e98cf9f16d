/*
 * Builds a BoundedValuePropertyImporter<T> for a bounded-value property. The target is either an
 * element Parameter or, with a FamilyManager, a FamilyParameter.
 */
using Autodesk.Revit.DB;
using Common;
using SyleVel.ValdeFenModelClasses;
using RevitDBImporter.Importer.PropertyValueImporters;

namespace RevitDBImporter.Importer.Factory
{
    public class BoundedValuePropertyImporterFactory<T> : PropertyValueImporterFactory
    {
        public BoundedValuePropertyImporterFactory(Parameter destination, BoundedValueProperty<T> propertyToImport) : base(destination, propertyToImport)
        {
        }

        public BoundedValuePropertyImporterFactory(FamilyManager familyManager, FamilyParameter destination, BoundedValueProperty<T> propertyToImport) : base(familyManager, destination, propertyToImport)
        {
        }

        public override PropertyValueImporter GetImporter()
        {
            // A Parameter destination uses the two-argument importer. Anything else is cast to
            // FamilyParameter, so a destination of some other type throws InvalidCastException.
            if (Destination is Parameter)
            {
                return new BoundedValuePropertyImporter<T>((Parameter)Destination, (BoundedValueProperty<T>)PropertyToImport);
            }
            return new BoundedValuePropertyImporter<T>(FamilyManager, (FamilyParameter)Destination, (BoundedValueProperty<T>)PropertyToImport);
        }
    }
}
