// Stand-in for the host CAD API: a straight detail line (drawn in one view).
namespace Autodesk.Revit.DB
{
    public class DetailLine : CurveElement
    {
        internal DetailLine() { }
    }
}
