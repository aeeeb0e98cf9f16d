// Stand-in for the host CAD UI API: the colour picker. The host stand-in's scripted user has no colour to give,
// so the dialog is cancelled.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class ColorSelectionDialog : IDisposable
    {
        public Color SelectedColor { get; private set; }

        public ItemSelectionDialogResult Show()
        {
            Console.WriteLine("[ColorSelectionDialog] cancelled (no colour in the script)");
            return ItemSelectionDialogResult.Canceled;
        }

        public void Dispose() { }
    }
}
