// Stand-in for the browser engine (CefSharp): answer to a custom context menu.
namespace CefSharp
{
    public interface IRunContextMenuCallback
    {
    }
}
