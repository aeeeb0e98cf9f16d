// Stand-in for the browser engine (CefSharp): the permissions a prompt asks for.
using System;

namespace CefSharp
{
    [Flags]
    public enum PermissionRequestType
    {
        None = 0,
    }
}
