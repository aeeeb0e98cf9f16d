/*
 * Writes a string value to the parameter with the given name on a host object type.
 */
#pragma warning disable 1591

using Autodesk.Revit.DB;

namespace RevitDBImporter.RevitDBManager
{
    public class ParameterValueManager
    {
        public void SetTypeParameterValue(HostObjAttributes type, string paramName, string paramValue)
        {
            Parameter parameter = type.LookupParameter(paramName);
            parameter.Set(paramValue);
        }
    }
}
