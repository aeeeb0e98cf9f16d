// Stand-in for the browser engine (CefSharp): popup and close handler.
namespace CefSharp
{
    /// <summary>
    /// Four callbacks around popup creation and a browser's closing.
    /// </summary>
    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser);
        void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser);
        bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
        void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
    }
}
