// Stand-in for the host CAD API: a type of a family document, with the values its type had in the project.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FamilyType
    {
        private readonly Dictionary<string, double> values;

        internal FamilyType(FamilySymbol symbol)
        {
            Name = symbol.Name;
            values = symbol.Parameters.Cast<Parameter>().Where(p => p.StorageType == StorageType.Double && p.HasValue)
                .GroupBy(p => p.Definition.Name).ToDictionary(g => g.Key, g => g.First().AsDouble());
        }

        public string Name { get; }

        /// <summary>The type's value of a length or number parameter, or null when it has none.</summary>
        public double? AsDouble(FamilyParameter familyParameter) =>
            values.TryGetValue(familyParameter.Definition.Name, out double v) ? v : (double?)null;
    }
}
