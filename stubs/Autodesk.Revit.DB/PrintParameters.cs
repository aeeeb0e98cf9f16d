// Stand-in for the host CAD API: the paper size and orientation of a print setting.
namespace Autodesk.Revit.DB
{
    public class PrintParameters
    {
        internal PrintParameters() { }

        public PaperSize PaperSize { get; set; }
        public PageOrientationType PageOrientation { get; set; }
    }
}
