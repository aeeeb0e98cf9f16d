// Stand-in for the host program's InfoCenter library: an item shown in the InfoCenter balloon.
using System;

namespace Autodesk.Internal.InfoCenter
{
    public class ResultItem
    {
        public string Category { get; set; }
        public string Title { get; set; }
        public string TooltipText { get; set; }
        public bool IsFavorite { get; set; }
        public bool IsNew { get; set; }

        public event EventHandler<ResultClickEventArgs> ResultClicked;
    }
}
