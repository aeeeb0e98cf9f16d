// Stand-in for the browser engine (CefSharp): answer to a file dialog.
using System.Collections.Generic;

namespace CefSharp
{
    public interface IFileDialogCallback
    {
        bool IsDisposed { get; }
        void Continue(List<string> files);
        void Cancel();
    }
}
