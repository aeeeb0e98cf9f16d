// Stand-in for the browser engine (CefSharp): the media a page asks for.
using System;

namespace CefSharp
{
    [Flags]
    public enum MediaAccessPermissionType
    {
        None = 0,
    }
}
