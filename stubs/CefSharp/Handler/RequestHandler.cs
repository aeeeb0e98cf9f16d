// Stand-in for the browser engine (CefSharp): base request handler whose members do nothing.
namespace CefSharp.Handler
{
    /// <summary>
    /// Overrides get false or no-op defaults, as in CefSharp's base handler.
    /// </summary>
    public class RequestHandler : IRequestHandler
    {
        protected virtual bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback)
        {
            return false;
        }

        protected virtual bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
        {
            return false;
        }

        protected virtual void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status, int errorCode, string errorMessage)
        {
        }
    }
}
