// Stand-in for the host CAD UI API: the docking positions of a pane.
namespace Autodesk.Revit.UI
{
    public enum DockPosition { Floating, Left, Right, Top, Bottom, Tabbed }
}
