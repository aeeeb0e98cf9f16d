// Stand-in for the host CAD UI API: the running host session with its active document.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        public UIApplication(Autodesk.Revit.ApplicationServices.Application application) { Application = application; }

        public Autodesk.Revit.ApplicationServices.Application Application { get; }
        public UIDocument ActiveUIDocument { get; private set; }
        public IntPtr MainWindowHandle => IntPtr.Zero;

        public event EventHandler<IdlingEventArgs> Idling;
        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing;

        public UIDocument OpenAndActivateDocument(string mainModelPath)
        {
            ActiveUIDocument = new UIDocument(Application.OpenDocumentFile(mainModelPath));
            return ActiveUIDocument;
        }

        /// <summary>Stand-in only: the host's idle time: runs the raised external events, then the Idling handlers.</summary>
        public void DoIdle()
        {
            ExternalEvent.RunPending(this);
            Idling?.Invoke(this, new IdlingEventArgs());
        }
    }
}
