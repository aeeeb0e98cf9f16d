/*
 * Parses a number written with either comma or period as the decimal separator, returning 0.0 when
 * the input is null or cannot be parsed.
 */
using System;

namespace BRIVAVIA
{
  static class Tools
  {
    public static double StringToDouble(string inString)
    {
      if (inString != null)
      {
        try
        {
          inString = inString.Replace(",", ".");
          return Convert.ToDouble(inString, new System.Globalization.CultureInfo("en-US"));
        }
        catch (Exception)
        { }
      }
      return 0.0;
    }
  }
}
