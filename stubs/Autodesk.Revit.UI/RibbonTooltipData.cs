// Stand-in for the host UI layer: the tooltip data kept for each ribbon item.
using System.Collections.Generic;
using System.Windows.Media;

namespace ad
{
    /// <summary>
    /// Tooltips live in a static per-item map; getTooltip returns a copy, or all-null data for
    /// unknown items.
    /// </summary>
    internal class RibbonTooltipData
    {
        private static readonly Dictionary<Autodesk.Revit.UI.RibbonItem, RibbonTooltipData> tooltips = new Dictionary<Autodesk.Revit.UI.RibbonItem, RibbonTooltipData>();
        private object expendedImage;

        internal RibbonTooltipData(string content, string expendedContent, object expendedImage)
        {
            Content = content;
            ExpendedContent = expendedContent;
            this.expendedImage = expendedImage;
        }

        internal string Content { get; set; }
        internal string ExpendedContent { get; set; }
        internal ImageSource ExpendedImage { get => (ImageSource)expendedImage; set => expendedImage = value; }

        internal static RibbonTooltipData getTooltip(Autodesk.Revit.UI.RibbonItem item) =>
            tooltips.TryGetValue(item, out RibbonTooltipData t) ? new RibbonTooltipData(t.Content, t.ExpendedContent, t.expendedImage) : new RibbonTooltipData(null, null, null);

        internal static void setTooltip(Autodesk.Revit.UI.RibbonItem item, RibbonTooltipData tooltip) => tooltips[item] = tooltip;
    }
}
