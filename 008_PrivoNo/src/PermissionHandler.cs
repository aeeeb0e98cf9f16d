/*
 * Denies every media-access request and every permission prompt, logging the origin and the
 * permissions asked for. Dismissals are only logged.
 */
using CefSharp;

namespace PrivoNo
{
    /// <summary>
    /// Prevents CEF from showing native permission prompts (for example for clipboard access).
    /// </summary>
    public class PermissionHandler : IPermissionHandler
    {
        public bool OnRequestMediaAccessPermission(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string requestingOrigin, MediaAccessPermissionType requestedPermissions, IMediaAccessCallback callback)
        {
            Serilog.Log.Warning(
                "Media access permission denied. Origin: {RequestingOrigin}. Permissions: {RequestedPermissions}",
                requestingOrigin,
                requestedPermissions);

            // Cancel refuses the media request. Returning true tells CEF the request was handled,
            // so no prompt of its own appears. A null callback is skipped but still reported as
            // handled.
            callback?.Cancel();
            return true;
        }

        public bool OnShowPermissionPrompt(IWebBrowser chromiumWebBrowser, IBrowser browser, ulong promptId, string requestingOrigin, PermissionRequestType requestedPermissions, IPermissionPromptCallback callback)
        {
            Serilog.Log.Warning(
                "Permission prompt denied. PromptId: {PromptId}. Origin: {RequestingOrigin}. Permissions: {RequestedPermissions}",
                promptId,
                requestingOrigin,
                requestedPermissions);

            // The prompt is answered with Deny. Returning true keeps CEF from showing its own
            // permission UI.
            callback?.Continue(PermissionRequestResult.Deny);
            return true;
        }

        public void OnDismissPermissionPrompt(IWebBrowser chromiumWebBrowser, IBrowser browser, ulong promptId, PermissionRequestResult result)
        {
            Serilog.Log.Warning(
                "Permission prompt dismissed. PromptId: {PromptId}. Result: {Result}",
                promptId,
                result);
        }
    }
}
