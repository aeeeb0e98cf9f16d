/*
 * Places pipe tags next to spot elevations in the active view. A spot qualifies if it references a
 * pipe, or pipe insulation whose host is a pipe. For each one, PipeDim deletes that pipe's
 * existing tags of the chosen type and creates a new tag near the spot's leader. It then switches
 * the tag to the chosen type and slides it sideways so its right edge lands on the coordinate from
 * TagBranchGen.MaxRightCoordFromElev. ListaPipeTagFamilija feeds the dialog's drop-down, and
 * PipeDimTool opens that dialog with the saved offsets restored.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using SELMEMEX.TagBranch;
using SELMEMEX.zajednicki;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELMEMEX.PipeDim
{
    internal class PipeDimGen
    {
        //-------------------------------------
        //GENERATE PIPE TAGS
        public static void PipeDim(Document doc, UIApplication uiApp, View view, double offsetXl, double offsetYl,
            double offsetXr, double offsetYr, FamilySymbol pipeTag)
        {

            // Only spot dimensions owned by the active view are gathered; spot slopes and
            // coordinates are dropped later by the category check.
            FilteredElementCollector list = new FilteredElementCollector(doc, view.Id);
            var elements = list.OfClass(typeof(SpotDimension)).ToElements();
            string tagName = pipeTag.Name;
            // The tag family's text size is looked up by tag name, and is used below to raise the
            // tag by one text height.
            TagBranch.TagBranchGen.TagTextDim tagtext = TagBranchGen.TextSizeFromFamily(uiApp, tagName);
            using (Transaction trans = new Transaction(doc, "Generate Pipe Tags"))
            {
                if (pipeTag != null)
                {
                    trans.Start();
                    // A family symbol must be active before instances of it are placed, and
                    // activation needs the open transaction.
                    if (!pipeTag.IsActive)
                    {
                        pipeTag.Activate();
                    }
                    // The crop box is switched off for the whole loop, then switched back on
                    // afterwards with its earlier visibility. If it was off to begin with, nothing
                    // changes.
                    bool prevCrop = view.CropBoxActive;
                    bool Crop = false;
                    if (prevCrop) { Crop = view.CropBoxVisible; }
                    if (prevCrop) view.CropBoxActive = false;
                    foreach (Element element in elements)
                    {
                        var tip = element.GetType();
                        SpotDimension spotDimension = element as SpotDimension;
                        double blijestackkoordx = TagBranch.TagBranchGen.MaxRightCoordFromElev(view, spotDimension, offsetXr, offsetXl);

                        //Check Reference of Spot Dimenzion
                        var cat = spotDimension.Category;
                        var builtInCat = cat.BuiltInCategory;
                        // Only the first reference of each spot dimension is examined.
                        var spotelemref = spotDimension.References[0];
                        var spotelemrefID = spotelemref.ElementId;
                        var provera = doc.GetElement(spotelemrefID).GetType();
                        Reference reference;
                        ElementId referenceId;
                        // A spot placed on insulation is redirected to the insulation's host
                        // element, so tagging and the old-tag cleanup act on the pipe. The test
                        // compares the runtime class name of the referenced element.
                        if (provera.Name == "PipeInsulation")
                        {
                            Element elemprov = doc.GetElement(spotelemref);
                            var provera1 = elemprov as PipeInsulation;
                            referenceId = provera1.HostElementId;
                            Element elem = doc.GetElement(referenceId);
                            reference = new Reference(elem);
                        }
                        else { reference = spotDimension.References[0]; referenceId = reference.ElementId; };
                        Type referencedElementType = doc.GetElement(referenceId).GetType();
                        // Only spot elevations whose resolved element has the class Pipe go on to
                        // tagging.
                        if (builtInCat == BuiltInCategory.OST_SpotElevations && referencedElementType.Name == "Pipe")
                        {
                            XYZ leaderposition = spotDimension.LeaderEndPosition;
                            XYZ shoulderPos = spotDimension.LeaderShoulderPosition;
                            int scale = view.Scale;
                            // Text size is multiplied by the view scale to give a model distance;
                            // at 1:50, a text height h becomes 50 times h.
                            double TextHeight = tagtext.Height * scale;
                            double TextWidth = tagtext.Width * scale;
                            XYZ shoulder2d = new XYZ(shoulderPos.X, shoulderPos.Y, 0);
                            Pipe pipeSubject = doc.GetElement(reference) as Pipe;
                            double maxX = TagBranch.TagBranchGen.MaxPipeX(pipeSubject);
                            double x1 = leaderposition.X;
                            double y1 = leaderposition.Y;
                            double z1 = shoulderPos.Z;
                            XYZ locTag = new XYZ();
                            // If the leader end is right of the shoulder, the tag starts at the
                            // leader end plus the right offsets. Otherwise it starts at MaxPipeX
                            // with only the left Y offset. Either way it is raised by one scaled
                            // text height and placed at the shoulder's Z.
                            if (x1 > shoulderPos.X)
                            {
                                locTag = new XYZ(x1 + offsetXr, y1 + offsetYr + TextHeight, z1);
                            }
                            else
                            {
                                locTag = new XYZ(maxX, y1 + offsetYl + TextHeight, z1);
                            }
                            //DELETE OLD TAGS 
                            Element elem1 = doc.GetElement(referenceId);
                            // Dependent tags whose name equals the chosen tag type's name are
                            // deleted first, so rerunning the tool replaces earlier tags instead
                            // of stacking them. Tags of other types stay.
                            ElementFilter filter6 = new ElementClassFilter(typeof(IndependentTag));
                            IList<ElementId> dependetTags = elem1.GetDependentElements(filter6);
                            if (dependetTags.Count != 0)
                            {
                                foreach (var a in dependetTags)
                                {
                                    var oldtag = doc.GetElement(a) as IndependentTag;
                                    if (oldtag.Name == pipeTag.Name)
                                        doc.Delete(oldtag.Id);

                                }
                            }
                            if (elem1.Category.BuiltInCategory == BuiltInCategory.OST_PipeCurves)
                            {
                                BoundingBoxXYZ tagTextBox = new BoundingBoxXYZ();
                                Reference refObject = new Reference(elem1);
                                // The tag is created by category and without a leader, which gives
                                // the default pipe tag type. It is switched to the chosen symbol
                                // only if it actually tagged a local element and is a pipe tag.
                                IndependentTag tag2 = IndependentTag.Create(doc, view.Id, refObject, false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, locTag);
                                int numText = tag2.TagText.Count();
                                XYZ tagHeadPosit = tag2.TagHeadPosition;
                                ElementId idOfType = pipeTag.Id;
                                long temp = idOfType.Value;
                                if (tag2.GetTaggedLocalElementIds().Count > 0)
                                {
                                    if (tag2.Category.BuiltInCategory == BuiltInCategory.OST_PipeTags)
                                    {
                                        tag2.ChangeTypeId(idOfType);
                                    }
                                }
                                // The bounding box is read after the type change, so its width
                                // reflects the chosen tag's text.
                                tagTextBox = tag2.get_BoundingBox(view);
                                // X2 is the tag's right edge along the view's right direction, and
                                // moving by maxCoord minus X2 puts that edge on maxCoord. For
                                // example, maxCoord 12.0 and X2 10.5 move the tag 1.5 feet right.
                                // The final horizontal position is set here, so locTag's X matters
                                // only as the starting point.
                                var X2 = tagTextBox.Max.DotProduct(view.RightDirection);
                                var spotDimBBox = spotDimension.get_BoundingBox(view);
                                var maxCoord = TagBranch.TagBranchGen.MaxRightCoordFromElev(view, spotDimension, offsetXr, offsetXl);
                                var X3 = maxCoord - X2;
                                var positionTag1 = view.RightDirection.Multiply(X3);
                                ElementTransformUtils.MoveElement(doc, tag2.Id, positionTag1);
                            }
                        }
                    }
                    if (prevCrop)
                    {
                        view.CropBoxActive = true;
                        view.CropBoxVisible = Crop;
                    }
                    trans.Commit();

                }
                else { TaskDialog.Show("Abort", "Pipe Tag Family not selected"); return; };
            }

        }


        /// <summary>
        /// Returns every tag type in the pipe tag category, or an empty list if there are none.
        /// </summary>
        public static List<FamilySymbol> ListaPipeTagFamilija(Document doc)
        {
            Category pipeTagCategory = Category.GetCategory(doc, BuiltInCategory.OST_PipeTags);
            var collector = new FilteredElementCollector(doc);
            var pipeTagFamilies = collector
                    .OfClass(typeof(FamilySymbol))
                    .OfCategory(BuiltInCategory.OST_PipeTags)
                    .Cast<FamilySymbol>()
                    .ToList();
            return pipeTagFamilies;
        }
    }
    [Transaction(TransactionMode.Manual)]
    public class PipeDimTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiApp = commandData.Application;
            Document doc = uiApp.ActiveUIDocument.Document;
            UIDocument uiDoc = uiApp.ActiveUIDocument;
            View view = doc.ActiveView;
            try
            {
                // Spot elevations are tagged in the active view, which must be a plan or a
                // section.
                if (!(view is ViewPlan) && !(view is ViewSection))
                {
                    TaskDialog.Show("Error", "You can use this command only in Plan View or Section View.");
                    return Result.Cancelled;
                }
                // These defaults reach the dialog only through the stored values below. Without a
                // stored entity, the boxes keep their XAML content.
                string loffsetx = "0";
                string roffsetx = "0";
                string roffsety = "0";
                string loffsety = "0";
                string tagName = null;
                var dialog = new PipeDimDialog(uiApp, uiDoc, doc, view);
                var pipeFamilyList = PipeDimGen.ListaPipeTagFamilija(doc);
                dialog.pipeTag.ItemsSource = pipeFamilyList;
                dialog.pipeTag.DisplayMemberPath = "Name";

                //buduca koordinatna polja pre otvaranja dijaloga popuni sa postojecim 
                Schema schema = Schema.Lookup(ExtStorage.PipeDimChemaGuid);
                // Offsets and the tag name from the dialog's last run are read from an entity on
                // the project information element.
                if (schema != null)
                {
                    var entity = doc.ProjectInformation.GetEntity(schema);
                    if (entity.IsValid())
                    {
                        // Retrieve the values
                        loffsetx = entity.Get<string>("OffsetXl");
                        loffsety = entity.Get<string>("OffsetYl");
                        roffsetx = entity.Get<string>("OffsetXr");
                        roffsety = entity.Get<string>("OffsetYr");
                        tagName = entity.Get<string>("TagField");
                        dialog.leftxoffset.Text = loffsetx;
                        dialog.leftyoffset.Text = loffsety;
                        dialog.rightxoffset.Text = roffsetx;
                        dialog.rightyoffset.Text = roffsety;
                        //OVDE IZBACI PRVU FAMILIJU KOJA IMA ISTO IME 
                        if (tagName != null)
                        {
                            // The first tag type with the saved name is preselected. If none
                            // remains, FirstOrDefault gives null and nothing is selected.
                            var tagDropDown = pipeFamilyList.FirstOrDefault(f => f.Name == tagName);
                            dialog.pipeTag.SelectedValue = tagDropDown;
                        }
                    }
                }
                // The dialog is modal and does the tagging in its button handler. The command
                // reports Succeeded whether or not tags were generated.
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }
            return Result.Succeeded;
        }
    }
}
