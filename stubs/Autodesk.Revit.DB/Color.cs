// Stand-in for the host CAD API: an RGB colour.
namespace Autodesk.Revit.DB
{
    public class Color
    {
        public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }

        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }
        public bool IsValid => !invalid;

        private bool invalid;

        /// <summary>A colour that is not set (a system type without a line colour).</summary>
        internal static Color Invalid => new Color(0, 0, 0) { invalid = true };

        public override bool Equals(object obj) => obj is Color c && c.invalid == invalid && c.Red == Red && c.Green == Green && c.Blue == Blue;
        public override int GetHashCode() => (Red << 16) | (Green << 8) | Blue;
        public static bool operator ==(Color a, Color b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(Color a, Color b) => !(a == b);
    }
}
