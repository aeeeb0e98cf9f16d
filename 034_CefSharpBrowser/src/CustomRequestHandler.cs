using System.IO;
using CefSharp;
using CefSharp.Handler;
using RevitDBImporter;
using RevitDBImporter.Utils;

namespace CefSharpBrowser
{
    // When the page asks for a buildup to bring into the model (the database's init-revit-btn query), downloads it
    // and imports it on the window's thread, where the command still runs.
    public class CustomRequestHandler : RequestHandler
    {
        protected override bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
        {
            if (!request.Url.Contains("init-revit-btn")) return false;

            CefSharpBrowserWithExternalCommandData browserWithCommandData = (CefSharpBrowserWithExternalCommandData)chromiumWebBrowser;
            string file = Path.GetTempFileName();
            FileDownloader.downloadFileSync(file, request.Url);
            browserWithCommandData.Dispatcher.Invoke(() => new BIMImporterManager(browserWithCommandData.CommandData, file).GetImporter()?.Import());
            return true;
        }
    }
}
