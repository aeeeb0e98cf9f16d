/*
 * Renders a bounded-value property as one string, listing each range with the property's unit
 * after both its lower and upper bound.
 */
using Autodesk.Revit.DB;
using Common;
using SyleVel.ValdeFenModelClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RevitDBImporter.Importer.PropertyValueImporters
{
    public class BoundedValuePropertyImporter<T> : PropertyValueImporter
    {
        public BoundedValuePropertyImporter(Parameter destination, BoundedValueProperty<T> value) : base(destination, value)
        {
        }

        public BoundedValuePropertyImporter(FamilyManager familyManager, FamilyParameter destination, BoundedValueProperty<T> propertyToImport) : base(destination, propertyToImport, familyManager)
        {
        }

        protected override string GetStringValueReadyForImport()
        {
            string result = "";
            IList<Range<T>> ranges = ((BoundedValueProperty<T>)PropertyToImport).Ranges;
            foreach(Range<T> range in ranges)
            {
                // Example: ranges with names "10"/"20" and "30"/"40" and unit "mm" give "10 mm -
                // 20 mm; 30 mm - 40 mm". An empty Ranges list skips the loop and returns an empty
                // string.
                result = result + range.Lower.Name + " " + PropertyToImport.Unit + " - " + range.Upper.Name + " " + PropertyToImport.Unit;
                if (ranges.Last() != range) result += "; ";
            }
            return result;
        }
    }
}
