using System.Drawing;
using RevitToMgt.Properties;

namespace Gen
{
    /// <summary>
    /// The analysis program's section shapes, in the order of the shape combo (Angle, Channel, I-Section, T-Section, Box,
    /// Pipe, Double Angle, Solid Rectangle, Solid Round), with their pictures and the dimension names a type parameter can
    /// be paired with; "Ignore" pairs with none. A shape's dimension slots follow the order of its names.
    /// </summary>
    internal static class Section
    {
        internal static readonly string[] Shapes = { "L", "C", "H", "T", "B", "P", "2L", "SB", "SR" };

        internal static int Num => Shapes.Length;

        internal static readonly string[][] Params =
        {
            new[] { "H", "B", "tw", "tf", "Ignore" },
            new[] { "H", "B", "tw", "tf", "Ignore" },
            new[] { "H", "B", "tw", "tf", "Ignore" },
            new[] { "H", "B", "tw", "tf", "Ignore" },
            new[] { "H", "B", "tw", "tf", "Ignore" },
            new[] { "D", "tw", "Ignore" },
            new[] { "H", "B", "tw", "tf", "C", "Ignore" },
            new[] { "H", "B", "Ignore" },
            new[] { "D", "Ignore" },
        };

        internal static readonly Image[] Images =
        {
            Resources.SecRegIcon01, Resources.SecRegIcon02, Resources.SecRegIcon03, Resources.SecRegIcon04, Resources.SecRegIcon05,
            Resources.SecRegIcon06, Resources.SecRegIcon07, Resources.SecRegIcon08, Resources.SecRegIcon09,
        };
    }
}
