using Autodesk.Revit.UI;
using CefSharp.Wpf;

namespace CefSharpBrowser
{
    // The browser control carrying the command's data, so its request handler can import into the model.
    public class CefSharpBrowserWithExternalCommandData : ChromiumWebBrowser
    {
        public ExternalCommandData CommandData { get; set; }
    }
}
