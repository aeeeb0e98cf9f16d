// Stand-in for the host CAD API: a paper size of the selected printer.
namespace Autodesk.Revit.DB
{
    public class PaperSize
    {
        internal PaperSize() { }
    }
}
