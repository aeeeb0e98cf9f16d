// Stand-in for the host CAD UI API: a panel of ribbon items on a tab.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Keeps added items in a list; unlike Revit, AddStackedItems has no two-item overload.
    /// </summary>
    public class RibbonPanel
    {
        internal readonly List<RibbonItem> items = new List<RibbonItem>();

        internal RibbonPanel(string tabName, string name) { TabName = tabName; Name = name; }

        internal string TabName { get; }
        public string Name { get; set; }

        private string Id => TabName + "%" + Name;

        public RibbonItem AddItem(RibbonItemData itemData)
        {
            RibbonItem item = itemData.Create(Id);
            items.Add(item);
            return item;
        }

        public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2, RibbonItemData item3) =>
            new List<RibbonItem> { AddItem(item1), AddItem(item2), AddItem(item3) };

        public IList<RibbonItem> GetItems() => items.AsReadOnly();
    }
}
