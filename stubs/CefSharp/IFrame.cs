// Stand-in for the browser engine (CefSharp): a page frame.
namespace CefSharp
{
    public interface IFrame
    {
    }
}
