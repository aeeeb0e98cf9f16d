/*
 * Revit command that starts the pipe distribution. It refuses any active view that is not a plan,
 * drafting or section view, asks for the pipe that keeps its position and then for the pipes to
 * spread, and opens the spacing window with those choices. If a spacing was saved before in
 * extensible storage on the project information, that text fills the input. The window then
 * carries out the moves.
 */
#region Namespaces

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using SELMEMEX.zajednicki;
using System;

#endregion

namespace SELMEMEX.EvenlyDistribute
{
    /// <summary>
    /// Manual mode lets EvenlyDistributeGen open and commit its own named transaction.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    internal class EvenlyDistributeTool : IExternalCommand
    {

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {

            #region Variables

            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Autodesk.Revit.DB.View acview = doc.ActiveView;

            #endregion
            try
            {

                #region Units
                Autodesk.Revit.DB.DisplayUnit display_unit = doc.DisplayUnitSystem;
                #endregion

                #region Proveri da li je 2D view
                // ViewPlan also covers ceiling and other plan types, but only floor plans take the
                // plan geometry path later.
                if (acview is ViewPlan == false &&
                    acview is ViewDrafting == false &&
                    acview is ViewSection == false)
                {

                    string warningMessage = "You can use this command only in 2D view (Plan View or Section View).";
                    TaskDialog.Show("Error", warningMessage);
                    return Result.Cancelled;

                }
                #endregion

                string takavalue = "0";

                Selection sel = uidoc.Selection;

                Reference pickpipe;
                // Pressing Esc during a pick makes Revit throw, and the catch below turns that
                // into Failed with the exception message.
                pickpipe = sel.PickObject(ObjectType.Element, new SelectionFilters.SelectionFiltersGen.PipeSelectionFilter(), "Select pipe that will keep position");
                Pipe pipePickObjekt = doc.GetElement(pickpipe) as Pipe;

                var picklist = Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

                EvenlyDistributeWindow evenlyDistribute = new EvenlyDistributeWindow(uiapp, uidoc, doc, acview, picklist, pipePickObjekt);

                Schema schemaRetVal = Schema.Lookup(ExtStorage.EvenlyDistDataGuid);
                if (schemaRetVal != null)
                {
                    Entity entity1 = doc.ProjectInformation.GetEntity(schemaRetVal);
                    // When the project holds no data for this schema, IsValid is false and the
                    // input keeps whatever the window set.
                    if (entity1.IsValid())
                    {
                        takavalue = entity1.Get<string>("evenlyDist").ToString();
                        evenlyDistribute.evenDistance.Text = takavalue;
                    }
                }

                // SelectAll lets typing replace the prefilled value at once. ShowDialog blocks
                // until the window closes.
                evenlyDistribute.evenDistance.SelectAll();
                evenlyDistribute.ShowDialog();

            }
            #region Catch
            catch (Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }

            return Result.Succeeded;

            #endregion

        }

    }
}
