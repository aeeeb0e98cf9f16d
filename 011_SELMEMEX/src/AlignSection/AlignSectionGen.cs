/*
 * Geometry helpers for the section-alignment command. They pick a section marker, find the
 * midpoint of a pipe or line, and read the origin and plan heading of the section view behind a
 * marker. That view is reached through the marker's dependent elements in the viewer category. Two
 * holder classes report vertical extents: one from the active plan's view range, one from a
 * section's crop box.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using System.Linq;
using static SELMEMEX.AlignSection.AlignSectionTool;

namespace SELMEMEX.AlignSection
{
    class AlignSectionGen
    {
        public static Element WorkSection(Document doc, UIDocument uidoc)
        {
            Selection selection = uidoc.Selection;
            // PickObject waits until the user picks an element the filter accepts; pressing Escape
            // throws instead of returning, so callers get an exception rather than null.
            Reference reference = selection.PickObject(ObjectType.Element, new SectionSelectionFilter(), "Select section to align.");
            Element SelectedSection;
            SelectedSection = doc.GetElement(reference);

            return SelectedSection;
        }
        public static XYZ PipeMidlePoint(Pipe pipe)
        {
            LocationCurve location = pipe.Location as LocationCurve;
            XYZ TransformPoint = new XYZ();
            if (location != null)
            {
                Curve curve = location.Curve;
                // The middle parameter is the average of the end parameters, e.g. ends 2 and 12
                // give 7; Evaluate with false reads it as a raw parameter, not a 0–1 fraction. A
                // pipe without a curve location yields the zero point.
                double midParam = 0.5 * (curve.GetEndParameter(0) + curve.GetEndParameter(1));

                XYZ midPoint = curve.Evaluate(midParam, false);


                double midX = midPoint.X;

                double minY = midPoint.Y;
                double minZ = midPoint.Z;
                TransformPoint = new XYZ(midX, minY, minZ);
            }

            return TransformPoint;
        }
        public static XYZ LineMidlePoint(Line line)
        {
            XYZ TransformPoint = new XYZ();
            if (line != null)
            {
                // Same midpoint rule as PipeMidlePoint; a null line yields the zero point.
                double midParam = 0.5 * (line.GetEndParameter(0) + line.GetEndParameter(1));

                
                XYZ midPoint = line.Evaluate(midParam, false);


                double midX = midPoint.X;

                double minY = midPoint.Y;
                double minZ = midPoint.Z;
                TransformPoint = new XYZ(midX, minY, minZ);
            }

            return TransformPoint;
        }

        public static XYZ WorkSectionOrigin(Document doc, Element sectionElem)
        {
            Element section = doc.GetElement(sectionElem.Id);
            ElementCategoryFilter filter =  new ElementCategoryFilter(BuiltInCategory.OST_Viewers);

            // First() throws when the marker has no dependent element in the viewer category.
            ElementId viewId = section.GetDependentElements(filter).First();

            ViewSection view = doc.GetElement(viewId) as ViewSection;

            XYZ Location = view.Origin;

            return Location;
        }
        public static double WorkSectionAngle(Document doc, Element sectionElem)
        {
            Element section = doc.GetElement(sectionElem.Id);
            ElementCategoryFilter filter = new ElementCategoryFilter(BuiltInCategory.OST_Viewers);

            ElementId viewId = section.GetDependentElements(filter).First();

            ViewSection view = doc.GetElement(viewId) as ViewSection;

            XYZ direction = view.ViewDirection;
            XYZ up = view.UpDirection;

            // The cross product is perpendicular to both view and up directions. Its Z is dropped
            // and it is renormalized, so Atan2 gives a plan heading in radians from +X, between −π
            // and π; e.g. (0,1,0) gives π/2.
            XYZ right = direction.CrossProduct(up).Normalize();


            XYZ flatRight = new XYZ(right.X, right.Y, 0).Normalize();

            double angle = System.Math.Atan2(flatRight.Y, flatRight.X);

            return angle;
        }
        public class LevelElevations
        {
            public double TopElevation { get; set; }
            public double BottomElevation { get; set; }
        }
        public static LevelElevations LevelElev(Document doc)
        {
            // Expects the active view to be a plan; the cut plane is reported as the top and the
            // bottom clip plane as the bottom.
            ViewPlan plan = doc.ActiveView as ViewPlan;

            PlanViewRange range = plan.GetViewRange();

            double topZ = GetAbsoluteZ(range, PlanViewPlane.CutPlane, doc);
            double bottomZ = GetAbsoluteZ(range, PlanViewPlane.BottomClipPlane, doc);

            
            LevelElevations LE = new LevelElevations();
            LE.TopElevation = topZ;
            LE.BottomElevation = bottomZ;

            return LE;

        }
        public static double GetAbsoluteZ(PlanViewRange range, PlanViewPlane plane, Document d)
        {
            ElementId id = range.GetLevelId(plane);

            Level level = d.GetElement(id) as Level;
            // Absolute height is the associated level's elevation plus the plane's offset, e.g.
            // level 10 with offset 4 gives 14.
            return level.Elevation + range.GetOffset(plane); 
        }

        public class SectionElev
        {
            public double Top { get; set; }
            public double Bottom { get; set; }
        }

        public static SectionElev SectionELevations(Element item)
        {
            ViewSection view = item as ViewSection;

            BoundingBoxXYZ bbox = view.CropBox;
            Transform transform = bbox.Transform;
            // In the crop box frame local Y runs up the section, so Min.Y and Max.Y mapped through
            // the Transform give the model Z of the bottom and top edges; e.g. origin Z 5, Y basis
            // (0,0,1), Min.Y −3 and Max.Y 7 give 2 and 12.
            XYZ localBottom = new XYZ(0, bbox.Min.Y, 0);
            XYZ localTop = new XYZ(0, bbox.Max.Y, 0);
            // Transform to global coordinates
            XYZ globalBottom = transform.OfPoint(localBottom);
            XYZ globalTop = transform.OfPoint(localTop);

            double bottomZ = globalBottom.Z;
            double topZ = globalTop.Z;

            SectionElev Delta = new SectionElev();
            Delta.Top = topZ;
            Delta.Bottom = bottomZ;

            return Delta;

        }
    }
}
