// Stand-in for the host CAD UI API: the data a ribbon item is created from.
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    public abstract class RibbonItemData
    {
        private object toolTipImage;
        private ContextualHelp contextualHelp;

        protected RibbonItemData(string name) { Name = name; }

        public string Name { get; set; }
        public string ToolTip { get; set; }
        public string LongDescription { get; set; }
        public ImageSource ToolTipImage { get => (ImageSource)toolTipImage; set => toolTipImage = value; }
        public ContextualHelp GetContextualHelp() => contextualHelp;
        public void SetContextualHelp(ContextualHelp help) { contextualHelp = help; }

        /// <summary>Creates the ribbon item of this data under the given parent id.</summary>
        internal virtual RibbonItem Create(string parentId) => throw new System.NotSupportedException(GetType().Name + " cannot be added to a panel.");

        internal void Setup(RibbonItem item)
        {
            // Not through 024's setupTooltip: a call whose signature names a WPF type fails under Mono.
            ad.RibbonTooltipData.setTooltip(item, new ad.RibbonTooltipData(ToolTip, LongDescription, toolTipImage));
        }
    }

    public abstract class ButtonData : RibbonItemData
    {
        private object image;
        private object largeImage;

        protected ButtonData(string name, string text) : base(name) { Text = text; }

        public string Text { get; set; }
        public ImageSource Image { get => (ImageSource)image; set => image = value; }
        public ImageSource LargeImage { get => (ImageSource)largeImage; set => largeImage = value; }

        internal void SetupButton(RibbonItem button)
        {
            button.Name = Name;
            button.ItemText = Text ?? Name;
            Setup(button);
        }
    }

    public class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string AvailabilityClassName { get; set; }

        internal override RibbonItem Create(string parentId)
        {
            var button = new PushButton(new Autodesk.Windows.RibbonItem(), parentId)
            {
                AssemblyName = AssemblyName,
                ClassName = ClassName,
                AvailabilityClassName = AvailabilityClassName
            };
            SetupButton(button);
            return button;
        }
    }

    public class PulldownButtonData : ButtonData
    {
        public PulldownButtonData(string name, string text) : base(name, text) { }

        internal override RibbonItem Create(string parentId)
        {
            var button = new PulldownButton(new Autodesk.Windows.RibbonItem(), parentId);
            SetupButton(button);
            return button;
        }
    }
}
