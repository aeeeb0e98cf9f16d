using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace DALVITIX
{
    /// <summary>
    /// The import command (MGT file to host model). Its conversion is not in the checkout; these are the statics it sets
    /// for the dialogs it opens.
    /// </summary>
    internal class ExCmdDALVITIX2Rvt
    {
        internal static UIDocument RvtUIDoc;
        internal static Document RvtDoc;
    }
}
