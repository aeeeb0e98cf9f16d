// Stand-in for the host CAD API: parses a length or pipe size typed by the user into internal units (feet).
// Metric: plain numbers are mm; imperial: plain lengths are feet and plain pipe sizes inches.
// Units may be given: mm, cm, m, ft or ', in or ", and imperial feet-inches such as 1' 6".
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Autodesk.Revit.DB
{
    public static class UnitFormatUtils
    {
        private static readonly Regex FeetInches = new Regex(@"^\s*(-?[\d.]+)\s*'\s*-?\s*([\d./ ]+)\s*""\s*$");
        private static readonly Regex WithUnit = new Regex(@"^\s*(-?[\d./ ]*[\d.])\s*(mm|cm|m|ft|'|in|"")?\s*$");

        public static bool TryParse(Units units, ForgeTypeId specTypeId, string stringToParse, out double value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(stringToParse)) return false;
            Match fi = FeetInches.Match(stringToParse);
            if (fi.Success)
            {
                if (!Number(fi.Groups[1].Value, out double feet) || !Number(fi.Groups[2].Value, out double inches)) return false;
                value = feet + Math.Sign(feet == 0 ? 1 : feet) * inches / 12.0;
                return true;
            }
            Match m = WithUnit.Match(stringToParse);
            if (!m.Success || !Number(m.Groups[1].Value, out double number)) return false;
            string unit = m.Groups[2].Value;
            if (unit == "") unit = units.UnitSystem == UnitSystem.Metric ? "mm" : specTypeId == SpecTypeId.PipeSize ? "in" : "ft";
            switch (unit)
            {
                case "mm": value = number / 304.8; break;
                case "cm": value = number / 30.48; break;
                case "m": value = number / 0.3048; break;
                case "in": case "\"": value = number / 12.0; break;
                default: value = number; break;
            }
            return true;
        }

        /// <summary>A decimal number or a fraction such as 1/2 or 1 1/2.</summary>
        private static bool Number(string text, out double number)
        {
            number = 0;
            string t = text.Trim();
            string[] parts = t.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 1 && !t.Contains("/")) return double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            foreach (string part in parts)
            {
                string[] f = part.Split('/');
                if (f.Length == 1 && double.TryParse(f[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double whole)) number += whole;
                else if (f.Length == 2 && double.TryParse(f[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double a)
                         && double.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double b) && b != 0) number += a / b;
                else return false;
            }
            return true;
        }
    }
}
