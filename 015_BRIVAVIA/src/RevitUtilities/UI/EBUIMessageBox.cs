using Autodesk.Revit.UI;

namespace RevitUtilities.UI
{
    /// <summary>
    /// A message to the user in the host's own dialog.
    /// </summary>
    public static class EBUIMessageBox
    {
        public enum EBUIButtons
        {
            OK,
            OKCancel,
            YesNo,
            YesNoCancel
        }

        public static TaskDialogResult Show(string inMessage, EBUIButtons inButtons, string inTitle)
        {
            TaskDialog lDialog = new TaskDialog(inTitle);
            lDialog.MainInstruction = inMessage;
            switch (inButtons)
            {
                case EBUIButtons.OKCancel: lDialog.CommonButtons = TaskDialogCommonButtons.Ok | TaskDialogCommonButtons.Cancel; break;
                case EBUIButtons.YesNo: lDialog.CommonButtons = TaskDialogCommonButtons.Yes | TaskDialogCommonButtons.No; break;
                case EBUIButtons.YesNoCancel: lDialog.CommonButtons = TaskDialogCommonButtons.Yes | TaskDialogCommonButtons.No | TaskDialogCommonButtons.Cancel; break;
                default: lDialog.CommonButtons = TaskDialogCommonButtons.Ok; break;
            }
            return lDialog.Show();
        }
    }
}
