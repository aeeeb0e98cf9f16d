/*
 * Turns off temporary hide/isolate in the active view inside a transaction. When that mode is not
 * active, it shows an info dialog and returns Cancelled.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;

namespace SELMEMEX.IsolateBySystemType
{
    [Transaction(TransactionMode.Manual)]
    class UnIsolateSysByTypeTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;

            View CurentView = doc.ActiveView;

            try
            {
                using (Transaction tr = new Transaction(doc, "Unisolate by System Type"))
                {
                    // The check covers any temporary hide/isolate in the view, not only one set by
                    // IsolateBySysTypeTool.
                    if (CurentView.TemporaryViewModes.IsModeActive(TemporaryViewMode.TemporaryHideIsolate))
                    {

                        // The transaction is started only in this branch; in the other branch it
                        // is disposed without being started.
                        tr.Start();
                        CurentView.TemporaryViewModes.DeactivateMode(TemporaryViewMode.TemporaryHideIsolate);

                        tr.Commit();
                    }
                    else
                    {
                        TaskDialog.Show("Info", "Isolate by System is not active.");
                        return Result.Cancelled;
                    }
                }

                return Result.Succeeded;
            }
            catch (Exception e)
            {
                message = e.Message;
                return Result.Failed;
            }

        }
    }
}
