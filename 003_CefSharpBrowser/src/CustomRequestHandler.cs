using CefSharp;
using CefSharp.Handler;

namespace CefSharpBrowser
{
    /// <summary>
    /// Answers the web server's request for credentials (the protected pre-production site) with the
    /// given user name and password.
    /// </summary>
    public class CustomRequestHandler : RequestHandler
    {
        private readonly string username;
        private readonly string password;

        public CustomRequestHandler(string username, string password)
        {
            this.username = username;
            this.password = password;
        }

        protected override bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host, int port, string realm, string scheme, IAuthCallback callback)
        {
            using (callback as System.IDisposable)
            {
                callback.Continue(username, password);
            }
            return true;
        }
    }
}
