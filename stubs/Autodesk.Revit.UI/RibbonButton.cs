// Stand-in for the host CAD UI API: ribbon buttons (push, pulldown).
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.UI
{
    public class PushButton : RibbonItem
    {
        internal PushButton(Autodesk.Windows.RibbonItem item, string parentId) : base(item, parentId) { m_ItemType = RibbonItemType.PushButton; }

        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string AvailabilityClassName { get; set; }
    }

    public class PulldownButton : RibbonItem
    {
        internal readonly List<RibbonItem> items = new List<RibbonItem>();

        internal PulldownButton(Autodesk.Windows.RibbonItem item, string parentId) : base(item, parentId) { m_ItemType = RibbonItemType.PulldownButton; }

        public PushButton AddPushButton(PushButtonData buttonData)
        {
            var button = (PushButton)buttonData.Create(getId());
            items.Add(button);
            return button;
        }

        public IList<PushButton> GetItems() => items.OfType<PushButton>().ToList();
    }
}
