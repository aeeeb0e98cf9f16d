// Stand-in for the host CAD UI API: what an add-in's OnStartup receives: ribbon, events, application.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Keeps tabs, panels and pane ids in lists; Idling forwards to the wrapped UIApplication.
    /// </summary>
    public class UIControlledApplication
    {
        internal const string AddInsTab = "Add-Ins";
        internal readonly List<string> tabs = new List<string>();
        internal readonly List<RibbonPanel> panels = new List<RibbonPanel>();

        internal UIControlledApplication(UIApplication application)
        {
            UIApplication = application;
            ControlledApplication = new ControlledApplication(application.Application);
        }

        internal UIApplication UIApplication { get; }
        public ControlledApplication ControlledApplication { get; }
        public AddInId ActiveAddInId { get; internal set; } = new AddInId(Guid.Empty);

        public event EventHandler<IdlingEventArgs> Idling
        {
            add => UIApplication.Idling += value;
            remove => UIApplication.Idling -= value;
        }

        public void CreateRibbonTab(string tabName)
        {
            if (tabs.Contains(tabName) || tabName == AddInsTab)
                throw new Autodesk.Revit.Exceptions.ArgumentException("Tab with the same name already exists.", "tabName");
            tabs.Add(tabName);
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            // Revit also offers CreateRibbonPanel(panelName) for Add-Ins; here that tab is named
            // explicitly.
            if (tabName != AddInsTab && !tabs.Contains(tabName))
                throw new Autodesk.Revit.Exceptions.ArgumentException("No tab with that name exists.", "tabName");
            if (panels.Any(p => p.TabName == tabName && p.Name == panelName))
                throw new Autodesk.Revit.Exceptions.ArgumentException("A panel with that name already exists on the tab.", "panelName");
            var panel = new RibbonPanel(tabName, panelName);
            panels.Add(panel);
            return panel;
        }

        private readonly HashSet<Guid> dockablePanes = new HashSet<Guid>();

        /// <summary>Keeps the pane's id; the provider sets the pane up at once.</summary>
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            if (dockablePanes.Contains(id.Guid))
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("A dockable pane with this id is already registered.");
            // Title and the filled provider data are dropped here; Revit shows both in the pane.
            provider.SetupDockablePane(new DockablePaneProviderData());
            dockablePanes.Add(id.Guid);
        }

        public List<RibbonPanel> GetRibbonPanels(string tabName) => panels.Where(p => p.TabName == tabName).ToList();
    }
}
