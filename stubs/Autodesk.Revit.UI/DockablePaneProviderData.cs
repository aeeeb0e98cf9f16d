// Stand-in for the host CAD UI API: the pane's content and first state, filled in by its provider.
// The content (a WPF FrameworkElement in the host) is kept as object, so the class loads under Mono.
namespace Autodesk.Revit.UI
{
    public class DockablePaneProviderData
    {
        public object FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; }
    }
}
