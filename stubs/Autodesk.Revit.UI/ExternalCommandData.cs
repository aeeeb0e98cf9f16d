// Stand-in for the host CAD UI API: what a command receives from the host.
namespace Autodesk.Revit.UI
{
    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }
}
