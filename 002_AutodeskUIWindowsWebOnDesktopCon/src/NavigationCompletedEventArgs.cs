/*
 * Event data reporting whether a navigation finished successfully; handlers can read the flag but
 * not change it.
 */
using System;

namespace Autodesk.UI.Windows.WebOnDesktop.Controls
{
    public class NavigationCompletedEventArgs : EventArgs
    {
        internal NavigationCompletedEventArgs(bool success)
        {
            Success = success;
        }

        public bool Success { get; private set; }
    }
}
