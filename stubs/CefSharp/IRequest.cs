// Stand-in for the browser engine (CefSharp): a request the page makes.
namespace CefSharp
{
    public interface IRequest
    {
        string Url { get; }
    }
}
