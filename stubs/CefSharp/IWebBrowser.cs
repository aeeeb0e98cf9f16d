// Stand-in for the browser engine (CefSharp): a browser control.
using System;

namespace CefSharp
{
    public interface IWebBrowser : IDisposable
    {
        void Load(string url);
    }
}
