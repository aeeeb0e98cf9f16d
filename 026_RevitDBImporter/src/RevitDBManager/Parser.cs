/*
 * Parses decimal strings that may use either a comma or a dot as the separator. It starts from a
 * copy of the invariant culture and sets the decimal separator to "," when the text contains a
 * comma and to "." otherwise. Both methods apply this rule: the list version decides it per item,
 * and the single-value version decides it once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RevitDBImporter.RevitDBManager
{
    public static class Parser
    {
        public static List<double> parseStringDimetionsToDouble(List<string> stringDim) 
        {
            List<double> decimalValues = new List<double>();

            // Clone gives a writable copy, because the invariant culture itself is read-only.
            CultureInfo cultureInfo = CultureInfo.InvariantCulture.Clone() as CultureInfo;
            double result = 0;

            foreach (string num in stringDim) 
            {
                // The separator is chosen again for each string. For example, "2,5" becomes 2.5
                // and "3.75" becomes 3.75 within the same list.
                if (num.Contains(","))
                {
                    cultureInfo.NumberFormat.NumberDecimalSeparator = ",";
                }
                else {
                    cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
                }
                  
                // Any text that does not parse throws FormatException, and no partial list is
                // returned.
                result = Double.Parse(num, cultureInfo);
                decimalValues.Add(result);

            }

            return decimalValues;
        }

        public static double stringToDouble(string stringNum)
        {   
            CultureInfo cultureInfo = CultureInfo.InvariantCulture.Clone() as CultureInfo;
            double result = 0;

            // For example, "0,015" parses with "," to 0.015, and "0.015" parses with "." to the
            // same value.
            if (stringNum.Contains(","))
            {
                cultureInfo.NumberFormat.NumberDecimalSeparator = ",";
            }
            else
            {
                cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            }

            result = Double.Parse(stringNum, cultureInfo);
           
            return result;
        }
        
    }
}
