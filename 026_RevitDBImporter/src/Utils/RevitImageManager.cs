using Autodesk.Revit.DB;
using System.Linq;

namespace RevitDBImporter.Utils
{
    public class RevitImageManager
    {
        private readonly Document revitProject;

        public RevitImageManager(Document revitProject)
        {
            this.revitProject = revitProject;
        }

        // Reuses the image already loaded from the same file.
        public void addImageToElementTypeButDontDuplicate(ElementType elementType, string imagePath)
        {
            ImageType image = new FilteredElementCollector(this.revitProject).OfClass(typeof(ImageType)).Cast<ImageType>().FirstOrDefault(i => i.Path == imagePath)
                ?? ImageType.Create(this.revitProject, new ImageTypeOptions(imagePath, false, ImageTypeSource.Import));

            elementType.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_IMAGE).Set(image.Id);
        }
    }
}
