// Stand-in for the browser engine (CefSharp): where a context menu was asked for.
namespace CefSharp
{
    public interface IContextMenuParams
    {
    }
}
