// Stand-in only (no such type in the host API): an element whose location is a curve (pipes, lines).
namespace Autodesk.Revit.DB
{
    internal interface ICurveElement
    {
        Curve Curve { get; set; }
    }
}
