// Stand-in for the browser engine (CefSharp): the items of a context menu.
namespace CefSharp
{
    public interface IMenuModel
    {
        void Clear();
    }
}
