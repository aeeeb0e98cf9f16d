// Stand-in for the host CAD UI API: what an add-in gives to register a dockable pane.
namespace Autodesk.Revit.UI
{
    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }
}
