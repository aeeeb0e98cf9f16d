/*
 * Maps three-letter language strings to EBLangageCode values, ignoring case, and holds the default
 * and current language as mutable statics.
 */
using Microsoft.Win32;

namespace TalneNo.Globalisation
{
    public class EBLang
    {
        /// <summary>
        /// Any string other than the five listed codes yields sDefaultLangageCode, and a null
        /// string throws from ToLowerInvariant.
        /// </summary>
        public static EBLangageCode Char3ToLanguageCode(string inLangageStr)
        {
            inLangageStr = inLangageStr.ToLowerInvariant();

            if (inLangageStr == "fra")
            {
                return EBLangageCode.kFrench;
            }
            else if (inLangageStr == "enu")
            {
                return EBLangageCode.kEnglish;
            }
            else if (inLangageStr == "spa")
            {
                return EBLangageCode.kSpanish;
            }
            else if (inLangageStr == "ita")
            {
                return EBLangageCode.kItalian;
            }
            else if (inLangageStr == "deu")
            {
                return EBLangageCode.kGerman;
            }

            return sDefaultLangageCode;
        }

        /// <summary>
        /// Accepts the same five codes as Char3ToLanguageCode, so a false result means that method
        /// would fall back to the default.
        /// </summary>
        public static bool IsKnownLanguageCode(string inLangageStr)
        {
            inLangageStr = inLangageStr.ToLowerInvariant();

            if (inLangageStr == "fra")
            {
                return true;
            }
            else if (inLangageStr == "enu")
            {
                return true;
            }
            else if (inLangageStr == "spa")
            {
                return true;
            }
            else if (inLangageStr == "ita")
            {
                return true;
            }
            else if (inLangageStr == "deu")
            {
                return true;
            }

            return false;
        }

        public static EBLangageCode sDefaultLangageCode = EBLangageCode.kFrench;

        /// <summary>
        /// Static initialisers run in text order, so this starts as kFrench, and later changes to
        /// sDefaultLangageCode do not carry over to it.
        /// </summary>
        public static EBLangageCode sCurrentLangageCode = sDefaultLangageCode;

    }
}
