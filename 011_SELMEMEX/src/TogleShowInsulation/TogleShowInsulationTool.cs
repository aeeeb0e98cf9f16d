/*
 * A Revit command that toggles the visibility of pipe insulation in the active view through
 * temporary view properties. If the view is not yet in that mode, the command enables it with the
 * view itself as the source and flips the hidden state of the pipe insulation category. If the
 * mode is already on, the command turns it off, which brings back the view's own settings. Any
 * exception is reported to Revit as a failed result with its message.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;

namespace SELMEMEX.TogleShowInsulation
{
    [Transaction(TransactionMode.Manual)]
    class TogleShowInsulationTool : IExternalCommand
    {
        public Result Execute(
      ExternalCommandData commandData, ref string message, ElementSet elements)
        {

            

            UIApplication uiApp = commandData.Application;
            Document doc = uiApp.ActiveUIDocument.Document;
            UIDocument uidoc = uiApp.ActiveUIDocument;
            View CurentView = doc.ActiveView;

            try
            {

                bool temporaryPropertiesOn = false;
                //1. Check if HIDE MECHANICAL INSULATION is On
                bool hidden = CurentView.GetCategoryHidden(new ElementId(BuiltInCategory.OST_PipeInsulations));
                // The mode counts as on only when the temporary properties source is this same
                // view, which is how the branch below sets it; a temporary mode started from
                // another template reads as off.
                ElementId temporaryViewPropertiesID = CurentView.GetTemporaryViewPropertiesId();

                // 2. Check if Temporary View Properties mode is ON
                if (temporaryViewPropertiesID == CurentView.Id)
                {
                    temporaryPropertiesOn = true;
                }

                if (temporaryPropertiesOn == false)
                {

                    // Insulation that is hidden in the view is shown, and visible insulation is
                    // hidden; in both cases the change lives in the temporary properties rather
                    // than in the view's saved settings.
                    if (hidden)
                    {
                        using (Transaction t = new Transaction(doc, "Show pipe insulation"))
                        {
                            t.Start();

                            if (!temporaryPropertiesOn)
                            {
                                CurentView.EnableTemporaryViewPropertiesMode(CurentView.Id);
                            }
                            CurentView.SetCategoryHidden(new ElementId(BuiltInCategory.OST_PipeInsulations), false);
                            t.Commit();
                        }

                    }
                    else
                    {
                        using (Transaction t = new Transaction(doc, "Hide pipe insulation"))
                        {
                            t.Start();
                            if (!temporaryPropertiesOn)
                            {
                                CurentView.EnableTemporaryViewPropertiesMode(CurentView.Id);
                            }
                            CurentView.SetCategoryHidden(new ElementId(BuiltInCategory.OST_PipeInsulations), true);
                            t.Commit();
                        }
                    }
                }
                else
                {
                    // Running the command again turns temporary view properties off, discarding
                    // the category change and going back to the view's own visibility.
                    using (Transaction t = new Transaction(doc, "Reset THI"))
                    {
                        t.Start();
                        CurentView.DisableTemporaryViewMode(TemporaryViewMode.TemporaryViewProperties);
                        t.Commit();
                    }



                }
            }
            catch (Exception ex)
            {
                // The exception text is placed in message, which Revit shows to the user along
                // with the failed result.
                message = ex.Message;
                return Result.Failed;
        }

            return Result.Succeeded;
        }

    }
}
