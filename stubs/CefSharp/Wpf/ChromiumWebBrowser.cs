// Stand-in for the browser engine (CefSharp): the WPF browser control; loads nothing, keeps the address and handlers, reports itself initialized once loaded.
using System;
using System.Windows;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    /// <summary>
    /// Loads nothing: Load and LoadHtml only set Address, script, reload, devtools and popup calls
    /// do nothing, and handlers are only stored; IsBrowserInitialized turns true on WPF Loaded,
    /// raising IsBrowserInitializedChanged.
    /// </summary>
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public static readonly DependencyProperty IsBrowserInitializedProperty = DependencyProperty.Register(
            nameof(IsBrowserInitialized), typeof(bool), typeof(ChromiumWebBrowser),
            new PropertyMetadata(false, (d, e) => ((ChromiumWebBrowser)d).IsBrowserInitializedChanged?.Invoke(d, e)));

        public ChromiumWebBrowser()
        {
            Loaded += (s, e) => SetValue(IsBrowserInitializedProperty, true);
        }

        public event EventHandler<JavascriptMessageReceivedEventArgs> JavascriptMessageReceived;
        public event DependencyPropertyChangedEventHandler IsBrowserInitializedChanged;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        public string Address { get; set; }
        public bool IsBrowserInitialized => (bool)GetValue(IsBrowserInitializedProperty);
        /// <summary>
        /// Always false here, even after loading.
        /// </summary>
        public bool CanExecuteJavascriptInMainFrame => false;
        public bool IsDisposed { get; private set; }

        public IDownloadHandler DownloadHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public IDialogHandler DialogHandler { get; set; }
        public IJsDialogHandler JsDialogHandler { get; set; }
        public IPermissionHandler PermissionHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }
        public IBrowserSettings BrowserSettings { get; set; } = new BrowserSettings();

        /// <summary>No page runs, so nothing can call the object.</summary>
        public void RegisterJsObject(string name, object objectToBind)
        {
        }

        public void Load(string url)
        {
            Address = url;
        }

        public void LoadHtml(string html)
        {
            Address = "data:text/html," + html;
        }

        public void ExecuteScriptAsync(string script)
        {
        }

        public void Reload(bool ignoreCache)
        {
        }

        public void ShowDevTools()
        {
        }

        public void SetAsPopup()
        {
        }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
