/*
 * Revit command that copies one flat pipe's elevation onto other pipes. Execute has the user pick
 * a source pipe, refuses it if its slope is not zero, and opens MatchPipeElWindow with centerline
 * preselected; the window's button then calls one MatchPipeElevGenerator method. Each generator
 * method asks the user to pick target pipes, then in a single transaction moves each one to the
 * source pipe's level and writes one elevation parameter. Any exception in Execute is returned as
 * Failed with its message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Interop;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.ApplicationServices;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Architecture;

namespace SELMEMEX.MatchPipeElevation
{
    /// <summary>
    /// Manual mode lets the generator methods open their own named transaction.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    class MachPipeElevTool : Autodesk.Revit.UI.IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;
            View aktivniPogled = doc.ActiveView;
            try
            {
                Selection sel = uidoc.Selection;

                Reference pipeElSourceRef = sel.PickObject(ObjectType.Element, new PipeSelectionFilter(), "Select pipe with source elevation");
                Autodesk.Revit.DB.Plumbing.Pipe pipeElSource = zajednicki.Selekcija.SelektovanaCev(doc, pipeElSourceRef);
                double pipeSlope = pipeElSource.get_Parameter(BuiltInParameter.RBS_PIPE_SLOPE).AsDouble();
                // Kept so that target pipes can be moved to the same level, since the elevations
                // written later are measured from it.
                ElementId pipeLevelId = pipeElSource.LevelId;             
                // The comparison is exact, so any nonzero slope, however small, is refused.
                if (pipeSlope != 0)
                {
                    TaskDialog.Show("Error", "You can only use this command on pipes without slope.");
                    return Result.Cancelled;
                }
                MatchPipeElWindow window = new MatchPipeElWindow(uiapp, uidoc, doc, aktivniPogled, pipeElSource, pipeLevelId);
                window.centerline.IsChecked = true;
                // Blocks until the window closes; all edits happen from its button handler, so
                // Succeeded is returned even when the user closes the window without applying
                // anything.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }
            return Result.Succeeded;
        }
    }
    /// <summary>
    /// The three methods differ only in which elevation parameter receives the value.
    /// </summary>
    class MatchPipeElevGenerator
    {
        /// <summary>
        /// Moves picked pipes so their centreline offset equals centerEl, measured from the level
        /// passed in sourceLevelId.
        /// </summary>
        public static void AlignCenterline(UIDocument uidoc, Document doc, double centerEl, ElementId sourceLevelId)
        {
            List<Autodesk.Revit.DB.Plumbing.Pipe> pipesToElevate = zajednicki.Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

            // One transaction covers all picked pipes, so they are committed together.
            using (Transaction t = new Transaction(doc, "Change pipe height"))
            {
                t.Start();
                foreach (Pipe pipeElev in pipesToElevate)
                {
                    // The level is set before the offset because the offset is measured from it:
                    // source level at 3000 with offset 500 sits at 3500, and a target given that
                    // level and 500 lands at 3500 too.
                    pipeElev.get_Parameter(BuiltInParameter.RBS_START_LEVEL_PARAM).Set(sourceLevelId);
                    // Some pipes lack an end level parameter; for those, only the start level is
                    // set.
                    if (pipeElev.get_Parameter(BuiltInParameter.RBS_END_LEVEL_PARAM) != null)
                    {
                        pipeElev.get_Parameter(BuiltInParameter.RBS_END_LEVEL_PARAM).Set(sourceLevelId);
                    }
                    pipeElev.get_Parameter(BuiltInParameter.RBS_OFFSET_PARAM).Set(centerEl);

                }
                t.Commit();
            }
        }

        /// <summary>
        /// Same as AlignCenterline but writes the bottom elevation, so a pipe of a different
        /// diameter matches the source's bottom rather than its centerline.
        /// </summary>
        public static void AlignBOP(UIDocument uidoc, Document doc, double bop, ElementId sourceLevelId)
        {
            List<Autodesk.Revit.DB.Plumbing.Pipe> pipesToElevate = zajednicki.Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

            using (Transaction t = new Transaction(doc, "Change pipe height"))
            {
                t.Start();
                foreach (Autodesk.Revit.DB.Plumbing.Pipe pipeElev in pipesToElevate)
                {
                    pipeElev.get_Parameter(BuiltInParameter.RBS_START_LEVEL_PARAM).Set(sourceLevelId);
                    if (pipeElev.get_Parameter(BuiltInParameter.RBS_END_LEVEL_PARAM) != null)
                    {
                        pipeElev.get_Parameter(BuiltInParameter.RBS_END_LEVEL_PARAM).Set(sourceLevelId);
                    }
                    pipeElev.get_Parameter(BuiltInParameter.RBS_PIPE_BOTTOM_ELEVATION).Set(bop);  

                }
                t.Commit();
            }
        }

        /// <summary>
        /// Same as AlignCenterline but writes the top elevation: with the reference top at 3600, a
        /// target of diameter 100 ends with its centerline at 3550.
        /// </summary>
        public static void AlignTOP(UIDocument uidoc, Document doc, double top, ElementId sourceLevelId)
        {
            List<Autodesk.Revit.DB.Plumbing.Pipe> pipesToElevate = zajednicki.Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

            using (Transaction t = new Transaction(doc, "Change pipe height"))
            {
                t.Start();
                foreach (Autodesk.Revit.DB.Plumbing.Pipe pipeElev in pipesToElevate)
                {
                    pipeElev.get_Parameter(BuiltInParameter.RBS_START_LEVEL_PARAM).Set(sourceLevelId);
                    if (pipeElev.get_Parameter(BuiltInParameter.RBS_END_LEVEL_PARAM) != null)
                    {
                        pipeElev.get_Parameter(BuiltInParameter.RBS_END_LEVEL_PARAM).Set(sourceLevelId);
                    }
                    pipeElev.get_Parameter(BuiltInParameter.RBS_PIPE_TOP_ELEVATION).Set(top);

                }
                t.Commit();
            }
        }
    }
}
