// Stand-in for the host CAD API: a straight model line.
namespace Autodesk.Revit.DB
{
    public class ModelLine : CurveElement
    {
        internal ModelLine() { }
    }
}
