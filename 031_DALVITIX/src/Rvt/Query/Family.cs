using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace DALVITIX.Rvt.Query
{
    /// <summary>
    /// Family lookups of the dialogs: the section dialogs look in the export command's document, the import's
    /// family picker in the import command's.
    /// </summary>
    internal static class Family
    {
        /// <summary>The structural column and framing types of the export document, by family name.</summary>
        internal static Dictionary<string, List<FamilySymbol>> GetAllFamilySymbols() =>
            Symbols(ExCmdRvt2DALVITIX.RvtDoc).GroupBy(s => s.Family.Name).ToDictionary(g => g.Key, g => g.ToList());

        /// <summary>The structural type of the export document with the given family and type names, or null.</summary>
        internal static FamilySymbol GetFamilySymbol(string familyName, string typeName) =>
            Symbols(ExCmdRvt2DALVITIX.RvtDoc).FirstOrDefault(s => s.Family.Name == familyName && s.Name == typeName);

        internal static Dictionary<Autodesk.Revit.DB.Family, ISet<ElementId>> FindColumnFamilies() => Families(BuiltInCategory.OST_StructuralColumns);

        internal static Dictionary<Autodesk.Revit.DB.Family, ISet<ElementId>> FindFrameFamilies() => Families(BuiltInCategory.OST_StructuralFraming);

        private static IEnumerable<FamilySymbol> Symbols(Document doc) =>
            new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(s => s.Category?.Id == new ElementId(BuiltInCategory.OST_StructuralColumns) || s.Category?.Id == new ElementId(BuiltInCategory.OST_StructuralFraming));

        /// <summary>The import document's families of a category, each with its types.</summary>
        private static Dictionary<Autodesk.Revit.DB.Family, ISet<ElementId>> Families(BuiltInCategory category) =>
            new FilteredElementCollector(ExCmdDALVITIX2Rvt.RvtDoc).OfClass(typeof(Autodesk.Revit.DB.Family)).Cast<Autodesk.Revit.DB.Family>()
                .Where(f => f.FamilyCategory?.Id == new ElementId(category)).ToDictionary(f => f, f => f.GetFamilySymbolIds());
    }
}
