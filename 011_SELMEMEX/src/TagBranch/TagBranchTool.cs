/*
 * Execute checks the view, has the user pick the bank's pipes and a spot elevation, finds the pipe
 * under the spot, and adds it to the bank when it was not picked. It then builds TagBranchWindow,
 * fills its fields with "0" and the pipe tag types, overrides them from two stored entities on the
 * project information, and shows it modally. Picking cancelled with Esc ends as Cancelled; any
 * other exception ends as Failed with its message.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using SELMEMEX.PipeDim;
using SELMEMEX.zajednicki;
using System;
using System.Collections.Generic;
using System.Linq;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;

namespace SELMEMEX.TagBranch
{
    /// <summary>
    /// "Tag Pipe Bank": picks the pipes of a bank and a spot elevation on one of them, then opens
    /// the tag window filled with the pipe tag types and the offsets saved in the project.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class TagBranchTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiApp = commandData.Application;
            Document doc = uiApp.ActiveUIDocument.Document;
            UIDocument uiDoc = uiApp.ActiveUIDocument;
            View view = doc.ActiveView;
            try
            {
                // Tags are placed along the view's right and up directions, as in Tag All.
                if (!(view is ViewPlan) && !(view is ViewSection))
                {
                    TaskDialog.Show("Error", "You can use this command only in Plan View or Section View.");
                    return Result.Cancelled;
                }
                List<Pipe> selectedPipes = Selekcija.SelektovanjeCevi(uiDoc, doc, "Select pipes of the bank");
                // Esc here throws OperationCanceledException, caught below.
                Reference spotRef = uiDoc.Selection.PickObject(ObjectType.Element, new SpotDimensionFilter(), "Select spot elevation");
                SpotDimension spotDimension = doc.GetElement(spotRef) as SpotDimension;
                Pipe referentPipe = TagBranchGen.SpotPipe(doc, spotDimension);
                // A spot not on a pipe, or a picked element that is not a SpotDimension, both give
                // null here.
                if (referentPipe == null)
                {
                    TaskDialog.Show("Error", "The spot elevation is not placed on a pipe.");
                    return Result.Cancelled;
                }
                // The pipe under the spot elevation is always part of the bank.
                if (!selectedPipes.Any(p => p.Id == referentPipe.Id))
                {
                    // Added only when no picked pipe has the same Id; the check compares Ids, not
                    // object references.
                    selectedPipes.Add(referentPipe);
                }

                var window = new TagBranchWindow(uiApp, uiDoc, doc, view, selectedPipes, referentPipe, spotDimension);
                // The same list is used to match the saved tag name, so the selected item is one
                // of the offered ones.
                var pipeFamilyList = PipeDimGen.ListaPipeTagFamilija(doc);
                window.pipeTag.ItemsSource = pipeFamilyList;
                window.pipeTag.DisplayMemberPath = "Name";
                // These defaults stay when a schema is not registered or the project has no entity
                // of it.
                window.leftxoffset.Text = "0";
                window.leftyoffset.Text = "0";
                window.rightxoffset.Text = "0";
                window.rightyoffset.Text = "0";
                window.verticaloffset.Text = "0";

                // Offsets and tag type are shared with Tag All; the vertical offset and order are this tool's own.
                Schema schema = Schema.Lookup(ExtStorage.PipeDimChemaGuid);
                // Lookup gives null when the schema is not known in this session.
                if (schema != null)
                {
                    Entity entity = doc.ProjectInformation.GetEntity(schema);
                    // False when nothing of this schema has been stored on the project
                    // information.
                    if (entity.IsValid())
                    {
                        window.leftxoffset.Text = entity.Get<string>("OffsetXl");
                        window.leftyoffset.Text = entity.Get<string>("OffsetYl");
                        window.rightxoffset.Text = entity.Get<string>("OffsetXr");
                        window.rightyoffset.Text = entity.Get<string>("OffsetYr");
                        string tagName = entity.Get<string>("TagField");
                        // A saved name no longer among the tag types gives null, leaving nothing
                        // selected.
                        window.pipeTag.SelectedItem = pipeFamilyList.FirstOrDefault(f => f.Name == tagName);
                    }
                }
                Schema branchSchema = Schema.Lookup(ExtStorage.BranchTagDataGuid);
                if (branchSchema != null)
                {
                    Entity entity = doc.ProjectInformation.GetEntity(branchSchema);
                    if (entity.IsValid())
                    {
                        window.verticaloffset.Text = entity.Get<string>("VerticalOffset");
                        window.reverseOrder.IsChecked = entity.Get<bool>("Reverse");
                    }
                }
                // Succeeded is returned once the window closes, whatever was done in it.
                window.ShowDialog();
            }
            catch (Autodesk.Revit.Exceptions.OperationCanceledException)
            {
                return Result.Cancelled;
            }
            catch (Exception ex)
            {
                // The host shows this message when the command returns Failed.
                message = ex.Message;
                return Result.Failed;
            }
            return Result.Succeeded;
        }
    }
}
