/*
 * Hosts a Chromium browser control in a WPF window: the CEF runtime is started once per process if
 * needed, the browser gets a request handler and the Revit command data, and the stored URL loads
 * only after the browser reports it is initialized.
 */
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.UI;
using CefSharp;
using CefSharp.Wpf;

namespace CefSharpBrowser
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private string _url;
        public MainWindow(string url, ExternalCommandData commandData)
        {
            _url = url;

            this.InitializeComponent();

            var browser = new CefSharpBrowserWithExternalCommandData();

            //Might be required to enable media streams.
            var settings = new CefSharp.Wpf.CefSettings();
            settings.CefCommandLineArgs.Add("enable-media-stream", "1");

            // When an earlier window already started CEF, these settings go unused.
            if (!Cef.IsInitialized)
            {
                Cef.Initialize(settings);
            }

            browser.RequestHandler = new CustomRequestHandler();
            browser.CommandData = commandData;

            browser.IsBrowserInitializedChanged += (sender, args) =>
            {
                // The event can also fire when the flag turns false, so it is checked before
                // loading.
                if (browser.IsBrowserInitialized)
                {
                    browser.Load(_url);
                }
            };

            // The browser shows only once added to the XAML panel.
            browserHolder.Children.Add(browser);
        }
    }
}
