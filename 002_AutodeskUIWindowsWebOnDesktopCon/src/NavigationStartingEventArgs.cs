/*
 * Event data for a navigation that is about to start, carrying its target address as a plain
 * string.
 */
using System;

namespace Autodesk.UI.Windows.WebOnDesktop.Controls
{
    public class NavigationStartingEventArgs : EventArgs
    {
        internal NavigationStartingEventArgs(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }
        /// <summary>
        /// Unlike Uri, this flag is writable, so a handler can record a choice that the code
        /// raising the event can read afterwards.
        /// </summary>
        public bool Cancel { get; set; }
    }
}
