// Stand-in for the analysis program's native material library (GenExpt.MaterialUtil): design codes and material
// names from a small built-in table.
using System.Collections.Specialized;
using System.Linq;

namespace GenExpt
{
    public class MaterialUtil
    {
        /// <summary>Kind ("S" steel, "C" concrete), design code and material names.</summary>
        private static readonly string[][] Materials =
        {
            new[] { "S", "ASTM(S)", "A36", "A992" }, new[] { "S", "KS(S)", "SS400", "SM490" },
            new[] { "C", "ASTM(RC)", "Grade C4000", "Grade C5000" }, new[] { "C", "KS(RC)", "C24", "C27" },
        };

        public static MaterialUtil Instance { get; } = new MaterialUtil();

        public void GetDesignCodeList(string kind, StringCollection codes) =>
            codes.AddRange(Materials.Where(m => m[0] == kind).Select(m => m[1]).ToArray());

        public void GetSteelNameList(string code, StringCollection names) => Names("S", code, names);
        public void GetConcreteNameList(string code, StringCollection names) => Names("C", code, names);

        private static void Names(string kind, string code, StringCollection names) =>
            names.AddRange(Materials.Where(m => m[0] == kind && m[1] == code).SelectMany(m => m.Skip(2)).ToArray());
    }
}
