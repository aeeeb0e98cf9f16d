// Stand-in for the browser engine (CefSharp): kind of page dialog.
namespace CefSharp
{
    public enum CefJsDialogType
    {
        Alert,
        Confirm,
        Prompt,
    }
}
