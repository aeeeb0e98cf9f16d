// Stand-in for the browser engine (CefSharp): where a popup is to open.
namespace CefSharp
{
    public enum WindowOpenDisposition
    {
        Unknown,
        NewPopup,
    }
}
