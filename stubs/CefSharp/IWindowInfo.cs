// Stand-in for the browser engine (CefSharp): the native window a browser draws into.
using System;

namespace CefSharp
{
    public interface IWindowInfo
    {
        int X { get; set; }
        int Y { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        void SetAsWindowless(IntPtr parentHandle);
    }
}
