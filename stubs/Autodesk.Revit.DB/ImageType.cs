// Stand-in for the host CAD API: an image loaded into the model (type images, sheets); the model keeps its file path.
using System.IO;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class ImageType : ElementType
    {
        internal ImageType() { }

        public string Path { get; private set; } = "";

        public static ImageType Create(Document document, ImageTypeOptions options)
        {
            if (!File.Exists(options.Path))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The image file does not exist.", "options");
            return document.AddElement(new ImageType { Name = System.IO.Path.GetFileName(options.Path), Path = options.Path });
        }

        internal override void ReadData(JObject data) { base.ReadData(data); Path = (string)data["path"] ?? ""; }
        internal override void WriteData(JObject data) { base.WriteData(data); data["path"] = Path; }
    }
}
