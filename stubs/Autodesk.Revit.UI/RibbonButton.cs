// Stand-in for the host CAD UI API: ribbon buttons (push, pulldown, split).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    public class RibbonButton : RibbonItem
    {
        internal object image;
        internal object largeImage;

        internal RibbonButton(Autodesk.Windows.RibbonItem item, string parentId) : base(item, parentId) { }

        public ImageSource Image { get => (ImageSource)image; set => image = value; }
        public ImageSource LargeImage { get => (ImageSource)largeImage; set => largeImage = value; }
    }

    public class PushButton : RibbonButton
    {
        internal PushButton(Autodesk.Windows.RibbonItem item, string parentId) : base(item, parentId) { m_ItemType = RibbonItemType.PushButton; }

        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string AvailabilityClassName { get; set; }
    }

    public class PulldownButton : RibbonButton
    {
        internal readonly List<RibbonItem> items = new List<RibbonItem>();

        internal PulldownButton(Autodesk.Windows.RibbonItem item, string parentId) : base(item, parentId) { m_ItemType = RibbonItemType.PulldownButton; }

        public PushButton AddPushButton(PushButtonData buttonData)
        {
            var button = (PushButton)buttonData.Create(getId());
            items.Add(button);
            return button;
        }

        public void AddSeparator() { }
        public IList<PushButton> GetItems() => items.OfType<PushButton>().ToList();
    }

    public class SplitButton : PulldownButton
    {
        internal SplitButton(Autodesk.Windows.RibbonItem item, string parentId) : base(item, parentId) { m_ItemType = RibbonItemType.SplitButton; }

        public PushButton CurrentButton { get; set; }
        public bool IsSynchronizedWithCurrentItem { get; set; } = true;
    }
}
