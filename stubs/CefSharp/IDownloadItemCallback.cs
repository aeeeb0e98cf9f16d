// Stand-in for the browser engine (CefSharp): control of a running download.
namespace CefSharp
{
    public interface IDownloadItemCallback
    {
    }
}
