// Stand-in for the browser engine (CefSharp): keyboard/mouse flags of an event.
using System;

namespace CefSharp
{
    [Flags]
    public enum CefEventFlags
    {
        None = 0,
    }
}
