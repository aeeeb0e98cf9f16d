/*
 * Turns a list property into one text value; the base class's Import writes that text to an
 * element parameter or through the FamilyManager, depending on which constructor ran.
 */
using Autodesk.Revit.DB;
using SyleVel.ValdeFenModelClasses;
using System.Collections.Generic;
using System.Linq;

namespace RevitDBImporter.Importer.PropertyValueImporters
{
    /// <summary>
    /// Formats a list property as text: each value's name with the property's unit, joined by "; ".
    /// </summary>
    public class ListValuePropertyImporter<T> : PropertyValueImporter
    {
        public ListValuePropertyImporter(Parameter destination, ListValueProperty<T> value) : base(destination, value)
        {
        }

        public ListValuePropertyImporter(FamilyManager familyManager, FamilyParameter destination, ListValueProperty<T> propertyToImport) : base(destination, propertyToImport, familyManager)
        {
        }

        protected override string GetStringValueReadyForImport()
        {
            IList<PropertyValue<T>> values = ((ListValueProperty<T>)PropertyToImport).Values;
            // Values named 30 and 50 with unit mm give "30 mm; 50 mm"; with no unit, Trim drops
            // the trailing space.
            return string.Join("; ", values.Select(v => (v.Name + " " + PropertyToImport.Unit).Trim()));
        }
    }
}
