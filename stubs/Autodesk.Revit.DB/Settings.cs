// Stand-in for the host CAD API: the settings of a document (its categories).
namespace Autodesk.Revit.DB
{
    public class Settings
    {
        internal Settings() { }

        public Categories Categories { get; } = new Categories();
    }
}
