/*
 * Records render-process terminations at Fatal level and then defers to the base RequestHandler,
 * so CEF's default handling is kept.
 */
using CefSharp;
using CefSharp.Handler;

namespace PrivoNo
{
    /// <summary>
    /// Logs renderer failures.
    /// </summary>
    public class RequestHandler : CefSharp.Handler.RequestHandler
    {
        protected override void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status, int errorCode, string errorMessage)
        {
            Serilog.Log.Fatal(
                "CEF render process terminated. Status: {Status}. ErrorCode: {ErrorCode}. ErrorMessage: {ErrorMessage}",
                status,
                errorCode,
                errorMessage);

            // Calling the base class keeps the default behaviour after logging.
            base.OnRenderProcessTerminated(chromiumWebBrowser, browser, status, errorCode, errorMessage);
        }
    }
}
