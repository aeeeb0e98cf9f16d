// Stand-in for the host CAD API: the application as seen by an add-in's start.
namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        internal ControlledApplication(Application application) { Application = application; }
        internal Application Application { get; }
        public LanguageType Language => Application.Language;
    }
}
