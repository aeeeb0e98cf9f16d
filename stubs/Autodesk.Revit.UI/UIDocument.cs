// Stand-in for the host CAD UI API: the active document with its selection.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Unlike Revit, RequestViewChange switches ActiveView at once instead of asynchronously.
    /// </summary>
    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; Selection = new Selection.Selection(document); }

        public Document Document { get; }
        public Selection.Selection Selection { get; }
        private UIApplication application;
        public UIApplication Application => application ?? (application = new UIApplication(Document.Application));

        public View ActiveView
        {
            get => Document.ActiveView;
            set => Document.ActiveView = value;
        }

        public View ActiveGraphicalView => ActiveView;

        public void RequestViewChange(View view) { ActiveView = view; }
    }
}
