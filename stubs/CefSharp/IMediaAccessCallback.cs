// Stand-in for the browser engine (CefSharp): answer to a media access request.
namespace CefSharp
{
    public interface IMediaAccessCallback
    {
        void Cancel();
    }
}
