// Stand-in for the host program's ribbon library: the ribbon's global events.
using System;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        public static event EventHandler ToolTipOpened;
        public static Autodesk.Internal.Windows.InfoCenterPaletteManager InfoCenterPaletteManager { get; } = new Autodesk.Internal.Windows.InfoCenterPaletteManager();
    }
}
