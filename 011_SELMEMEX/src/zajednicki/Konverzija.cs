/*
 * Checks and converts length and pipe-size text typed by the user, using the document's unit
 * settings through UnitFormatUtils.TryParse. The parse methods return the value in Revit internal
 * units, or show an error dialog and return 0 on failure. The check methods only report success,
 * and two string helpers deal with inch marks on diameter text.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace SELMEMEX.zajednicki
{
    internal class Konverzija
    {
        // Convert input string as per project units
        public static double ParseInputInFt(string input, Document doc) // normal
        {
            double value;

            // TryParse reads the input in the project's length format; with millimetres as the
            // project unit, 1500 is read as 1500 mm and returned in internal feet, about 4.92.
            if (UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, input, out value))
            {
                return value;
            }
            else
            {
                // The user sees a dialog and gets 0, which callers cannot tell apart from a valid
                // input of zero.
                TaskDialog.Show("Error", "Wrong data format, try again.");
                return 0;
            }
        }
        // Unos i čuvanje kao textbox a ne double
        public static string CuvajKaoTekst(string input, Document doc)
        {
            // Returns the user's own text, not the parsed number, so the stored value keeps its
            // formatting; text that does not parse becomes "0".
            double value;

            if (UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, input, out value))
            {
                return input;
            }
            else
            {
                return "0";
            }
        }
        public static bool UnosDobar(string input, Document doc)
        {
            double value;

            if (UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.Length, input, out value))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same as ParseInputInFt with the arguments in the opposite order.
        /// </summary>
        public static double KrajnjaVrednost(Document doc, string vrednost)
        {
            return ParseInputInFt(vrednost, doc);
        }
        // pipe size  
        public static double ParseInputInFtPipeSize(string input, Document doc) // just for reducers
        {
            double value;

            // PipeSize parses with the project's pipe size format, which can differ from the
            // length format used above.
            if (UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.PipeSize, input, out value))
            {
                return value;
            }
            else
            {
                TaskDialog.Show("Error", "Wrong data format, try again.");
                return 0;
            }
        }
        public static bool UnosDobarPipeSize(string input, Document doc) // just for reducers
        {
            double value;

            if (UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.PipeSize, input, out value))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Da li je uneti dobar tekst dali je ede prempera
        public static bool DaLiJeDobarTekstPipeSize(string input, Document doc)
        {
            // Same test as UnosDobarPipeSize.
            double value;
            if (UnitFormatUtils.TryParse(doc.GetUnits(), SpecTypeId.PipeSize, input, out value))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static double KrajnjaVrednostPipeSize(Document doc, string vrednost)
        {
            return ParseInputInFtPipeSize(vrednost, doc);
        }
        // Obelizavanje kolegama
        public static bool daliJeUincimaIliNeutralan(string precnik)
        {
            // Text containing an apostrophe, the feet mark, gives false, e.g. 1'; anything else
            // gives true, e.g. 3/4 or 20. A null string throws.
            if (precnik.Contains("'"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public static string KonvertToIn(string precnik)
        {
            // Appends a double-quote inch mark unless the text already ends with one or is empty:
            // 2 becomes 2 with a trailing double quote, while text already ending in one and an
            // empty string are returned unchanged.
            if (!precnik.EndsWith("\"") && precnik != "")
            {
                return precnik + "\"";
            }
            else
                return precnik;
        }
    }
}
