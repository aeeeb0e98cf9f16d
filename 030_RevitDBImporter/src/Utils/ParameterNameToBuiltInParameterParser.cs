using Autodesk.Revit.DB;
using System;

namespace RevitDBImporter.Utils
{
    /// <summary>
    /// A property whose type names a built-in parameter is written to that parameter.
    /// </summary>
    public static class ParameterNameToBuiltInParameterParser
    {
        public static BuiltInParameter Parse(string parameterName)
        {
            return (BuiltInParameter)Enum.Parse(typeof(BuiltInParameter), parameterName);
        }

        public static bool BuiltinParameterExists(string parameterName)
        {
            if (parameterName != null) return Enum.IsDefined(typeof(BuiltInParameter), parameterName);
            else return false;
        }
    }
}
