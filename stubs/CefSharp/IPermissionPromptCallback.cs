// Stand-in for the browser engine (CefSharp): answer to a permission prompt.
namespace CefSharp
{
    public interface IPermissionPromptCallback
    {
        void Continue(PermissionRequestResult result);
    }
}
