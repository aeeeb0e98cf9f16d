// Stand-in for the browser engine (CefSharp): kind of file dialog.
namespace CefSharp
{
    public enum CefFileDialogMode
    {
        Open,
        OpenMultiple,
        OpenFolder,
        Save,
    }
}
