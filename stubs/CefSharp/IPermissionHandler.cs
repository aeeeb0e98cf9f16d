// Stand-in for the browser engine (CefSharp): permission handler.
namespace CefSharp
{
    /// <summary>
    /// Three callbacks for media access and permission prompts.
    /// </summary>
    public interface IPermissionHandler
    {
        bool OnRequestMediaAccessPermission(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string requestingOrigin, MediaAccessPermissionType requestedPermissions, IMediaAccessCallback callback);
        bool OnShowPermissionPrompt(IWebBrowser chromiumWebBrowser, IBrowser browser, ulong promptId, string requestingOrigin, PermissionRequestType requestedPermissions, IPermissionPromptCallback callback);
        void OnDismissPermissionPrompt(IWebBrowser chromiumWebBrowser, IBrowser browser, ulong promptId, PermissionRequestResult result);
    }
}
