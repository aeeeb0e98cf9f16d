// Stand-in for the browser engine (CefSharp): answer to a page dialog.
namespace CefSharp
{
    public interface IJsDialogCallback
    {
        bool IsDisposed { get; }
        void Continue(bool success, string userInput = "");
    }
}
