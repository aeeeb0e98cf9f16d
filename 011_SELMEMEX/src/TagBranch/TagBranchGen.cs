using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using SELMEMEX.AlignBranch;
using SELMEMEX.PipeDim;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELMEMEX.TagBranch
{
    /// <summary>
    /// Tags a bank of pipes at a spot elevation: one tag per pipe, stacked upward from the spot
    /// elevation in the order of the pipes across the bank, right-aligned at the spot elevation.
    /// </summary>
    internal class TagBranchGen
    {
        public class TagTextDim
        {
            public double Height { get; set; }
            public double Width { get; set; }
        }

        public class PipeTagDataDistance
        {
            public Pipe Pipe { get; set; }
            // Signed distance from the referent pipe across the bank, in the view plane (up or right is positive).
            public double Distance { get; set; }
        }

        public class ImaTag
        {
            public bool HasTag { get; set; }
            public List<ElementId> TagIds { get; set; } = new List<ElementId>();
        }

        /// <summary>
        /// Text height and width of one character of the tag type's label on paper (feet), from the
        /// type's text size and width factor; 2.5 mm and 0.8 when the type does not give them.
        /// </summary>
        public static TagTextDim TextSizeFromFamily(UIApplication uiApp, string tagName)
        {
            Document doc = uiApp.ActiveUIDocument.Document;
            FamilySymbol tag = PipeDimGen.ListaPipeTagFamilija(doc).FirstOrDefault(f => f.Name == tagName);
            double height = tag?.get_Parameter(BuiltInParameter.TEXT_SIZE)?.AsDouble() ?? 2.5 / 304.8;
            double widthFactor = tag?.get_Parameter(BuiltInParameter.TEXT_WIDTH_SCALE)?.AsDouble() ?? 0.8;
            return new TagTextDim { Height = height, Width = height * widthFactor };
        }

        public static double MaxPipeX(Pipe pipe)
        {
            Curve curve = AlignBranchGen.GetPipeCenterline(pipe);
            return Math.Max(curve.GetEndPoint(0).X, curve.GetEndPoint(1).X);
        }

        /// <summary>
        /// Where the tags end along the view's right direction: the right edge of the spot elevation
        /// plus the right X offset when it points right, else plus the left X offset.
        /// </summary>
        public static double MaxRightCoordFromElev(View view, SpotDimension spotDimension, double offsetXr, double offsetXl)
        {
            double rightEdge = RightEdge(spotDimension.get_BoundingBox(view), view);
            return rightEdge + (PointsRight(view, spotDimension) ? offsetXr : offsetXl);
        }

        /// <summary>
        /// The pipe a spot elevation stands on; one placed on insulation gives the insulated pipe.
        /// Null when it is not on a pipe.
        /// </summary>
        public static Pipe SpotPipe(Document doc, SpotDimension spotDimension)
        {
            if (spotDimension == null || spotDimension.References.Size == 0) return null;
            Element element = doc.GetElement(spotDimension.References[0]);
            if (element is PipeInsulation insulation) element = doc.GetElement(insulation.HostElementId);
            return element as Pipe;
        }

        /// <summary>
        /// Each pipe with its distance from the referent pipe, measured across the referent pipe
        /// in the view plane, in the pipes' order (BranchTagGenerator sorts by distance).
        /// </summary>
        public static List<PipeTagDataDistance> PipesTagData(Document doc, View view, List<Pipe> pipes, Pipe referentPipe)
        {
            Curve referent = AlignBranchGen.GetPipeCenterline(referentPipe);
            XYZ refMid = referent.Evaluate(0.5, true);
            XYZ viewDir = view.ViewDirection.Normalize();
            XYZ refDir = referent.GetEndPoint(1) - referent.GetEndPoint(0);
            refDir = (refDir - viewDir * refDir.DotProduct(viewDir)).Normalize();
            XYZ across = viewDir.CrossProduct(refDir).Normalize();
            // Up first, then right, is the positive side, whichever way the referent pipe was drawn.
            if (across.DotProduct(view.UpDirection) < -1e-9 || (Math.Abs(across.DotProduct(view.UpDirection)) <= 1e-9 && across.DotProduct(view.RightDirection) < 0))
                across = across.Negate();

            List<PipeTagDataDistance> data = new List<PipeTagDataDistance>();
            foreach (Pipe pipe in pipes)
            {
                Curve curve = AlignBranchGen.GetPipeCenterline(pipe);
                XYZ start = curve.GetEndPoint(0);
                XYZ dir = (curve.GetEndPoint(1) - start).Normalize();
                // The foot of the referent midpoint on the pipe's axis, so pipes of any length compare alike.
                XYZ foot = start + dir * (refMid - start).DotProduct(dir);
                data.Add(new PipeTagDataDistance { Pipe = pipe, Distance = (foot - refMid).DotProduct(across) });
            }
            return data;
        }

        /// <summary>
        /// The tags of the given type on the pipe in this view. No tag type means no tags.
        /// </summary>
        public static ImaTag imaLiTag(Document doc, View view, Pipe pipe, FamilySymbol pipeTag)
        {
            ImaTag imaTag = new ImaTag();
            if (pipeTag == null) return imaTag;
            foreach (ElementId id in pipe.GetDependentElements(new ElementClassFilter(typeof(IndependentTag))))
            {
                IndependentTag tag = doc.GetElement(id) as IndependentTag;
                if (tag != null && tag.OwnerViewId == view.Id && tag.GetTypeId() == pipeTag.Id)
                    imaTag.TagIds.Add(id);
            }
            imaTag.HasTag = imaTag.TagIds.Count > 0;
            return imaTag;
        }

        /// <summary>
        /// Opens its own transaction, so it must not be called while another one is open.
        /// </summary>
        public static void deleteTag(Document doc, ImaTag imaTag)
        {
            using (Transaction trans = new Transaction(doc, "Delete Pipe Tags"))
            {
                trans.Start();
                doc.Delete(imaTag.TagIds);
                trans.Commit();
            }
        }

        /// <summary>
        /// Places one tag per pipe: the first one text height plus the Y offset above the spot
        /// elevation's leader end, each next one a text height plus the vertical offset higher. Every
        /// tag is then moved so its right edge lines up with MaxRightCoordFromElev. Nothing is placed
        /// without a tag type.
        /// </summary>
        public static void BranchTagGenerator(Document doc, UIApplication uiApp, View view, List<PipeTagDataDistance> pipeTagData, SpotDimension spotDimension,
            FamilySymbol pipeTag, double offsetXr, double offsetYr, double offsetXl, double offsetYl, bool reverse, double verticalOffset)
        {
            if (pipeTag == null || pipeTagData.Count == 0) return;

            TagTextDim tagText = TextSizeFromFamily(uiApp, pipeTag.Name);
            double textHeight = tagText.Height * view.Scale;
            List<PipeTagDataDistance> order = pipeTagData.OrderBy(d => d.Distance).ToList();
            if (reverse) order.Reverse();

            bool pointsRight = PointsRight(view, spotDimension);
            double offsetY = pointsRight ? offsetYr : offsetYl;
            double maxCoord = MaxRightCoordFromElev(view, spotDimension, offsetXr, offsetXl);
            XYZ firstHead = spotDimension.LeaderEndPosition + view.UpDirection.Multiply(offsetY + textHeight);

            using (Transaction trans = new Transaction(doc, "Tag Pipe Bank"))
            {
                trans.Start();
                if (!pipeTag.IsActive)
                {
                    pipeTag.Activate();
                }
                for (int i = 0; i < order.Count; i++)
                {
                    XYZ head = firstHead + view.UpDirection.Multiply(i * (textHeight + verticalOffset));
                    IndependentTag tag = IndependentTag.Create(doc, view.Id, new Reference(order[i].Pipe), false, TagMode.TM_ADDBY_CATEGORY, TagOrientation.Horizontal, head);
                    if (tag.GetTaggedLocalElementIds().Count > 0 && tag.Category.BuiltInCategory == BuiltInCategory.OST_PipeTags)
                    {
                        tag.ChangeTypeId(pipeTag.Id);
                    }
                    double rightEdge = RightEdge(tag.get_BoundingBox(view), view);
                    ElementTransformUtils.MoveElement(doc, tag.Id, view.RightDirection.Multiply(maxCoord - rightEdge));
                }
                trans.Commit();
            }
        }

        // The leader end lies right of the shoulder, as PipeDimGen reads a right-pointing spot elevation.
        private static bool PointsRight(View view, SpotDimension spotDimension) =>
            spotDimension.LeaderEndPosition.DotProduct(view.RightDirection) > spotDimension.LeaderShoulderPosition.DotProduct(view.RightDirection);

        // The largest coordinate of the box's corners along the view's right direction.
        private static double RightEdge(BoundingBoxXYZ box, View view)
        {
            double max = double.MinValue;
            foreach (double x in new[] { box.Min.X, box.Max.X })
                foreach (double y in new[] { box.Min.Y, box.Max.Y })
                    foreach (double z in new[] { box.Min.Z, box.Max.Z })
                        max = Math.Max(max, box.Transform.OfPoint(new XYZ(x, y, z)).DotProduct(view.RightDirection));
            return max;
        }
    }
}
