// Stand-in for the host CAD API: whether an image is loaded into the model or linked.
namespace Autodesk.Revit.DB
{
    public enum ImageTypeSource { Import, Link }
}
