// Stand-in for the browser engine (CefSharp): a context menu command id.
namespace CefSharp
{
    public enum CefMenuCommand
    {
        NotFound = -1,
    }
}
