// Stand-in for the host CAD API: what a new image type is made from.
namespace Autodesk.Revit.DB
{
    public class ImageTypeOptions
    {
        public ImageTypeOptions(string path, bool useHyperlink, ImageTypeSource sourceType)
        {
            Path = path;
        }

        public string Path { get; set; }
    }
}
