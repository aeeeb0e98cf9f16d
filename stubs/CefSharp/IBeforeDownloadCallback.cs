// Stand-in for the browser engine (CefSharp): answer to a download request.
using System;

namespace CefSharp
{
    public interface IBeforeDownloadCallback : IDisposable
    {
        bool IsDisposed { get; }
        void Continue(string path, bool showDialog);
    }
}
