using System.Windows;
using System.Windows.Interop;

namespace TalneNo.UI.Tools
{
    /// <summary>
    /// Helpers for the windows of the hosting process.
    /// </summary>
    public static class EBWindowsTool
    {
        /// <summary>
        /// The WPF window of the process's main window handle, or null when there is none (or it
        /// is not a WPF window).
        /// </summary>
        public static Window GetMainWindow()
        {
            var lHandle = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
            if (lHandle == System.IntPtr.Zero)
                return null;
            return HwndSource.FromHwnd(lHandle)?.RootVisual as Window;
        }
    }
}
