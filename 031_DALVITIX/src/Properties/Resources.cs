using System.Drawing;

namespace RevitToMgt.Properties
{
    /// <summary>The section shape icons of the shape combo: blank placeholders (the images are not in the checkout).</summary>
    internal static class Resources
    {
        internal static Bitmap SecRegIcon01 => Blank();
        internal static Bitmap SecRegIcon02 => Blank();
        internal static Bitmap SecRegIcon03 => Blank();
        internal static Bitmap SecRegIcon04 => Blank();
        internal static Bitmap SecRegIcon05 => Blank();
        internal static Bitmap SecRegIcon06 => Blank();
        internal static Bitmap SecRegIcon07 => Blank();
        internal static Bitmap SecRegIcon08 => Blank();
        internal static Bitmap SecRegIcon09 => Blank();

        private static Bitmap Blank() => new Bitmap(25, 25);
    }
}
