// Stand-in for the browser engine (CefSharp): request handler.
namespace CefSharp
{
    public interface IRequestHandler
    {
    }
}
