// Stand-in for the browser engine (CefSharp): answer to a request for credentials.
namespace CefSharp
{
    public interface IAuthCallback
    {
        void Continue(string username, string password);
    }
}
