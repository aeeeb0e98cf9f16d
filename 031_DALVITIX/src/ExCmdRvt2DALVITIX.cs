using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace DALVITIX
{
    /// <summary>
    /// The export command (host model to MGT file). Its conversion is not in the checkout; these are the statics it
    /// sets for the dialogs it opens: the host window, the document, the command's open transaction and the settings form.
    /// </summary>
    internal class ExCmdRvt2DALVITIX
    {
        internal static IWin32Window JtHndle;
        internal static UIDocument RvtUIDoc;
        internal static Document RvtDoc;
        internal static ExternalCommandData RvtCmdContext;
        internal static Transaction myTransaction;
        internal static StartExportMgtForm start_form;
    }
}
