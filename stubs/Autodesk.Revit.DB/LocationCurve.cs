// Stand-in for the host CAD API: the location of a curve-driven element (pipes, lines); Curve gives a copy.
namespace Autodesk.Revit.DB
{
    public class LocationCurve : Location
    {
        internal LocationCurve(Element element) : base(element) { }

        public Curve Curve
        {
            get => ((ICurveElement)Element).Curve.Copy();
            set
            {
                Element.Document?.CheckModifiable();
                ((ICurveElement)Element).Curve = value.Copy();
                Element.Document?.MarkModified(Element);
            }
        }
    }

}
