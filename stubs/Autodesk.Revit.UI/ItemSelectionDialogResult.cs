// Stand-in for the host CAD UI API: how a selection dialog was closed.
namespace Autodesk.Revit.UI
{
    public enum ItemSelectionDialogResult { Confirmed, Canceled }
}
