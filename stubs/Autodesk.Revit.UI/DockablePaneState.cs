// Stand-in for the host CAD UI API: where a dockable pane is docked.
namespace Autodesk.Revit.UI
{
    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
    }
}
