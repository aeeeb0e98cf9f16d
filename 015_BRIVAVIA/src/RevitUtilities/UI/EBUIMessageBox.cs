using Autodesk.Revit.UI;

namespace RevitUtilities.UI
{
    /// <summary>
    /// A message to the user in the host's own dialog.
    /// </summary>
    public static class EBUIMessageBox
    {
        /// <summary>
        /// The only button set the add-in asks for.
        /// </summary>
        public enum EBUIButtons
        {
            OK
        }

        public static TaskDialogResult Show(string inMessage, EBUIButtons inButtons, string inTitle)
        {
            TaskDialog lDialog = new TaskDialog(inTitle);
            lDialog.MainInstruction = inMessage;
            lDialog.CommonButtons = TaskDialogCommonButtons.Ok;
            return lDialog.Show();
        }
    }
}
