// Stand-in for the browser engine (CefSharp): how a permission prompt ended.
namespace CefSharp
{
    public enum PermissionRequestResult
    {
        Accept,
        Deny,
    }
}
