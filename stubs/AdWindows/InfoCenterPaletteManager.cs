// Stand-in for the host program's InfoCenter library: shows balloons; the stand-in writes them to the console.
using System;
using Autodesk.Internal.InfoCenter;

namespace Autodesk.Internal.Windows
{
    public class InfoCenterPaletteManager
    {
        internal InfoCenterPaletteManager() { }

        public void ShowBalloon(ResultItem resultItem)
        {
            Console.WriteLine("[InfoCenter] " + resultItem.Category + ": " + resultItem.Title);
        }
    }
}
