/*
 * Adds static helpers to Element: a numeric overload of the parameter check that formats the
 * number as text, and a case-insensitive name search over any element collection.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB;

namespace BridaLinUtilityManaged
{
    partial class Element
    {
        /// <summary>
        /// string.Format without a provider uses the current culture, so 1.5 may reach the string
        /// overload as "1,5".
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe static bool checkParamForElementProperty(ControlledConstDocAccess* doc, BuiltInParameterProxy paramId, double value, AString* why)
        {
            string format = string.Format("{0}", value);
            return Element.checkParamForElementProperty(doc, paramId, format, why);
        }

        /// <summary>
        /// Returns the first ElementProxy whose Name matches ignoring case under the current
        /// culture, skipping other item types, or null when nothing matches.
        /// </summary>
        public static ElementProxy findElementByName(System.Collections.IEnumerable pCollection, string pName)
        {
            System.Collections.IEnumerator enumerator = pCollection.GetEnumerator();
            while (enumerator != null && enumerator.MoveNext())
            {
                ElementProxy elementProxy = enumerator.Current as ElementProxy;
                if (elementProxy != null && string.Compare(elementProxy.Name, pName, true) == 0)
                {
                    return elementProxy;
                }
            }
            return null;
        }
    }
}
