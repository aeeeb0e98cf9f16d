// Stand-in for the host program's ribbon library: a ribbon control item.
using System.Windows.Media;

namespace Autodesk.Windows
{
    public class RibbonItem
    {
        // The image is kept as object so that the class loads where WPF is missing (Mono).
        private object image;

        public string Id { get; set; }
        public string Text { get; set; }
        public bool IsEnabled { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public string GroupName { get; set; }
        public bool ShowText { get; set; }
        public bool ShowImage { get; set; }
        public ImageSource Image { get => (ImageSource)image; set => image = value; }
    }
}
