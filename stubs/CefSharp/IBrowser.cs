// Stand-in for the browser engine (CefSharp): an engine browser instance.
namespace CefSharp
{
    public interface IBrowser
    {
        bool IsPopup { get; }
        bool IsDisposed { get; }
        void CloseBrowser(bool forceClose);
    }
}
