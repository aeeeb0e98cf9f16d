// Stand-in for the analysis program's native section library (GenExpt.SectionUtil): section codes and names from a
// small built-in table, and the size check of a section's dimensions. The preview drawing is not stood in (draws nothing).
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using GenValueDataPort;

namespace GenExpt
{
    public class SectionUtil
    {
        /// <summary>Code, shape code and name of the sections the table holds.</summary>
        private static readonly string[][] Sections =
        {
            new[] { "AISC", "H", "W10X49" }, new[] { "AISC", "H", "W8X31" }, new[] { "AISC", "P", "HSS6.625X0.280" },
            new[] { "KS", "H", "H 300x300x10/15" }, new[] { "KS", "H", "H 200x200x8/12" }, new[] { "KS", "B", "B 200x200x9" },
        };

        /// <summary>How many leading dimension slots each shape code uses.</summary>
        private static readonly string[] Shapes = { "L", "C", "H", "T", "B", "P", "2L", "SB", "SR" };
        private static readonly int[] DimensionCounts = { 4, 4, 4, 4, 4, 2, 5, 2, 1 };

        public static SectionUtil Instance { get; } = new SectionUtil();

        public void GetCodeAll(StringCollection codes) => codes.AddRange(Sections.Select(s => s[0]).Distinct().ToArray());

        public void GetSectionAll(string code, string shape, StringCollection names) =>
            names.AddRange(Sections.Where(s => s[0] == code && s[1] == shape).Select(s => s[2]).ToArray());

        /// <summary>The current section for the preview; the preview draws nothing, so it is not kept.</summary>
        public void SetSectionInfo(GenSection section) { }
        public void SetSectionInfo(string shape, double[] sizes) { }

        public void DrawSection(IntPtr hdc, PictureBox box) { }

        /// <summary>True when every dimension the shape uses is above zero.</summary>
        public bool CheckSectSize(string shape, double[] sizes)
        {
            int i = Array.IndexOf(Shapes, shape);
            return i >= 0 && sizes != null && sizes.Length >= DimensionCounts[i] && sizes.Take(DimensionCounts[i]).All(d => d > 0);
        }
    }
}
