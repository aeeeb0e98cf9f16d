/*
 * OnStartup builds four handler objects, wraps each in an ExternalEvent and gives both to one
 * BrowserWindow, registers that window as a dockable pane under PaneId, then subscribes OnIdling.
 * OnStartup and OnIdling share browserWindow and activeDocument; OnIdling reads browserWindow, so
 * it can only work after OnStartup has set it, which the subscription order ensures.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using RevitDBImporter.ExternalEvents;

namespace CefSharpBrowser
{
    /// <summary>
    /// The add-in's start: registers the ValdeFen browser pane with the external events its JS
    /// interface raises. The pane gets the UIApplication when the host is idle with a document
    /// active that it has not seen yet.
    /// </summary>
    public class App : IExternalApplication
    {
        public static readonly DockablePaneId PaneId = new DockablePaneId(new Guid("6f3b8c1e-2d4a-4b7e-9a51-0c8d2e7f4a19"));

        private BrowserWindow browserWindow;
        /// <summary>
        /// The last document handed on; OnIdling compares it with the active one, so the pane gets
        /// a new UIApplication only when the active document changes, not on every idle call.
        /// </summary>
        private Document activeDocument;

        public Result OnStartup(UIControlledApplication application)
        {
            // The events are created here, in OnStartup, where the API context lets
            // ExternalEvent.Create run.
            ImportEventHandler importEventHandler = new ImportEventHandler();
            SupplierSpecificEventHandler supplierSpecificEventHandler = new SupplierSpecificEventHandler();
            NewProjectLoadedExternalEventHandler newProjectEventHandler = new NewProjectLoadedExternalEventHandler();
            DeleteAndReImportParametersEventHandler reimportParametersEventHandler = new DeleteAndReImportParametersEventHandler();

            browserWindow = new BrowserWindow
            {
                ImportEventHandler = importEventHandler,
                ImportExternalEvent = ExternalEvent.Create(importEventHandler),
                SupplierSpecificEventHandler = supplierSpecificEventHandler,
                SupplierSpecificEventEvent = ExternalEvent.Create(supplierSpecificEventHandler),
                NewProjectEventHandler = newProjectEventHandler,
                NewProjectExternalEvent = ExternalEvent.Create(newProjectEventHandler),
                ReimportParametersEventHandler = reimportParametersEventHandler,
                ReimportParametersExternalEvent = ExternalEvent.Create(reimportParametersEventHandler)
            };
            application.RegisterDockablePane(PaneId, "ValdeFen", browserWindow);
            application.Idling += OnIdling;
            return Result.Succeeded;
        }

        private void OnIdling(object sender, IdlingEventArgs e)
        {
            UIApplication uiApp = (UIApplication)sender;
            Document document = uiApp.ActiveUIDocument?.Document;
            // Example: idling with A open sets A; idling again with A does nothing; switching to B
            // sets B; going back to A sets A again, since only the last one is remembered.
            if (document != null && document != activeDocument)
            {
                activeDocument = document;
                browserWindow.UiApp = uiApp;
            }
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
