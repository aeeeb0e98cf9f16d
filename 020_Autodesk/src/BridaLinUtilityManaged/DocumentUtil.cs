/*
 * Declares DocumentUtil as an internal class with no members.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.DB;

namespace BridaLinUtilityManaged
{
    class DocumentUtil
    {
    }
}
