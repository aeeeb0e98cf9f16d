// Stand-in for the host program's InfoCenter library: shows balloons; the stand-in writes them to the console.
using System;
using System.Collections.Generic;
using Autodesk.Internal.InfoCenter;

namespace Autodesk.Internal.Windows
{
    public class InfoCenterPaletteManager
    {
        internal InfoCenterPaletteManager() { }

        /// <summary>Stand-in only: the balloons shown so far.</summary>
        public List<ResultItem> Balloons { get; } = new List<ResultItem>();

        public void ShowBalloon(ResultItem resultItem)
        {
            Balloons.Add(resultItem);
            Console.WriteLine("[InfoCenter] " + resultItem.Category + ": " + resultItem.Title);
        }
    }
}
