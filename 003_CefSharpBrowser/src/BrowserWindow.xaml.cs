/*
 * Hosts a Chromium browser inside a Revit dockable pane and connects it to a JavaScript bridge
 * object. The constructor builds the browser and registers the bridge under the name the page
 * script uses. It initializes CEF once per process and, once the browser is ready, loads either
 * the plugin site or a bundled offline page, depending on a connectivity probe. Revit-side objects
 * arrive later through the property setters, and each setter forwards its value to the bridge,
 * where page calls actually run. Closing the Revit application shuts CEF down.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using CefSharp;
using CefSharp.Wpf;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CefSharpBrowser
{
    /// <summary>
    /// Interaction logic for BrowserWindow.xaml
    /// </summary>
    public partial class BrowserWindow : Page, IDockablePaneProvider
    {
        private JsValdeFenInterface valdeFenApplicationInterface;
        private UIApplication uiApp;
        private RevitDBImporter.ExternalEvents.ImportEventHandler importEventHandler;
        private ExternalEvent importExternalEvent;
        private ChromiumWebBrowser browser;
        private RevitDBImporter.ExternalEvents.SupplierSpecificEventHandler supplierSpecificEventHandler;
        private ExternalEvent supplierSpecificEventEvent;

        public BrowserWindow()
        {
            this.InitializeComponent();

            browser = new ChromiumWebBrowser();

           
            // The bridge keeps a reference to the browser so that its RefreshWebPage can start a
            // new load later.
            this.valdeFenApplicationInterface = new JsValdeFenInterface();
            this.valdeFenApplicationInterface.Browser = browser;
            this.browser.BrowserSettings.BackgroundColor = ColorToUInt(Color.FromArgb(255, 255, 255, 255));
            // Page script reaches the bridge's public methods through this name, so the name has
            // to match what the loaded page expects.
            this.browser.RegisterJsObject("jsValdeFenInterface", this.valdeFenApplicationInterface);
            this.browser.RequestHandler = new CustomRequestHandler("preprod", "<CLIENT_HANDLER_SECRET>");
            this.browser.DownloadHandler = new DownloadHandler();
            // Lets CEF helper subprocesses end when the Revit process exits.
            CefSharpSettings.SubprocessExitIfParentProcessClosed = true;
            // Cache and session cookies persist in a fixed folder, so a login survives across
            // Revit sessions.
            CefSettings settings = new CefSettings()
            {
                //Location where cache will be stored
                CachePath = Common.Constants.BROWSER_CACHE_FOLDER,
                PersistSessionCookies = true
            };
            this.browser.BrowserSettings = new BrowserSettings() { WebSecurity = CefState.Disabled };

            // Allows the page to request camera and microphone streams.
            settings.CefCommandLineArgs.Add("enable-media-stream", "1");



            // CEF can be initialized only once per process; if it is already initialized, these
            // settings are not applied.
            if (!Cef.IsInitialized)
            {
                Cef.Initialize(settings, performDependencyCheck: true, browserProcessHandler: null);
            }


            // Loading waits until the underlying browser exists; this handler runs on every change
            // of IsBrowserInitialized but acts only when the value becomes true.
            this.browser.IsBrowserInitializedChanged += new DependencyPropertyChangedEventHandler((sender, args) =>
            {
                if (this.browser.IsBrowserInitialized)
                {
                    if (CheckForInternetConnection())
                    {
                        this.browser.Load(Common.Constants.PLUGIN_URL);
                        this.browser.AllowDrop = true;
                    }
                    else
                    {
                        // The offline page is read from this assembly's folder, so
                        // NoInternetConnection.html must be deployed beside the DLL; a missing
                        // file makes ReadAllText throw inside this handler.
                        string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                        var filePath = Path.Combine(currentPath, "NoInternetConnection.html");
                        var content = File.ReadAllText(filePath);

                        // Load the HTML content into the browser
                        this.browser.LoadHtml(content);
                        this.browser.AllowDrop = true;
                    }
                }
            })
            ;

            // chromiumHolder is the container panel declared in the XAML.
            chromiumHolder.Children.Add(browser);
        }

        /// <summary>
        /// Reloads the page, ignoring the cache.
        /// </summary>
        private void Browser_MouseDoubleClick1(object sender, MouseButtonEventArgs e)
        {
            (sender as ChromiumWebBrowser).Reload(true);
        }
        /// <summary>
        /// Assigning the Revit application hands it to the bridge, whose setter raises the
        /// new-project external event, so NewProjectExternalEvent must be set before this property.
        /// A browser that is already running is reloaded, bypassing the cache, so the page picks up
        /// the new context.
        /// </summary>
        public UIApplication UiApp
        {
            get { return this.uiApp; }
            set
            {
                this.uiApp = value;
                this.uiApp.ApplicationClosing += UiApp_ApplicationClosing;
                this.valdeFenApplicationInterface.UiApp = value;
                if (browser != null && browser.IsBrowserInitialized)
                {
                    this.browser.Reload(true);
                }
            }
        }

        /// <summary>
        /// Each of these write-only setters forwards a Revit external-event handler or its
        /// ExternalEvent to the bridge, which fills the handler with input and raises the event so
        /// the work runs in Revit's API context.
        /// </summary>
        public RevitDBImporter.ExternalEvents.ImportEventHandler ImportEventHandler
        {
            set
            {
                this.importEventHandler = value;
                this.valdeFenApplicationInterface.ImportEventHandler = this.importEventHandler;
            }
        }

        public ExternalEvent ImportExternalEvent
        {
            set
            {
                this.importExternalEvent = value;
                this.valdeFenApplicationInterface.ImportExternalEvent = value;
            }
        }

        public RevitDBImporter.ExternalEvents.SupplierSpecificEventHandler SupplierSpecificEventHandler
        {
            set
            {
                this.supplierSpecificEventHandler = value;
                this.valdeFenApplicationInterface.SupplierSpecificEventHandler = this.supplierSpecificEventHandler;
            }
        }

        public ExternalEvent SupplierSpecificEventEvent
        {
            set
            {
                this.supplierSpecificEventEvent = value;
                this.valdeFenApplicationInterface.SupplierSpecificEvent = value;
            }
        }

        public RevitDBImporter.ExternalEvents.NewProjectLoadedExternalEventHandler NewProjectEventHandler
        {
            set
            {
                this.valdeFenApplicationInterface.NewProjectLoadedExternalEventHandler = value;
            }
        }

        public ExternalEvent NewProjectExternalEvent
        {
            set
            {
                this.valdeFenApplicationInterface.NewProjectLoadedExternalEvent = value;
            }
        }

        public RevitDBImporter.ExternalEvents.DeleteAndReImportParametersEventHandler ReimportParametersEventHandler
        {
            set
            {
                this.valdeFenApplicationInterface.ReimportParametersEventHandler = value;
            }
        }

        public ExternalEvent ReimportParametersExternalEvent
        {
            set
            {
                this.valdeFenApplicationInterface.ReimportParametersExternalEvent = value;
            }
        }

        /// <summary>
        /// Revit calls this when the pane is registered; the page itself becomes the pane content
        /// and first opens as a tab.
        /// </summary>
        public void SetupDockablePane(Autodesk.Revit.UI.DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.InitialState = new DockablePaneState
            {
                DockPosition = DockPosition.Tabbed
            };
        }

        /// <summary>
        /// Shuts CEF down when Revit closes, so its processes end along with the application.
        /// </summary>
        private void UiApp_ApplicationClosing(object sender, ApplicationClosingEventArgs e)
        {
            CefSharp.Cef.Shutdown();
        }

        private void Browser_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as ChromiumWebBrowser).Reload(true);
        }

        /// <summary>
        /// Packs the color as ARGB with alpha in the top byte. For example, opaque white
        /// (255,255,255,255) gives 0xFFFFFFFF, because the uint cast keeps the alpha bits that land
        /// in the int's sign bit.
        /// </summary>
        private uint ColorToUInt(Color color)
        {
            return (uint)((color.A << 24) | (color.R << 16) |
                          (color.G << 8) | (color.B << 0));
        }

        /// <summary>
        /// Treats the network as reachable when a read stream to the app URL opens; any exception,
        /// such as a name-resolution failure or an HTTP error status, yields false. The client and
        /// stream are disposed before returning, and the calling thread blocks until the request
        /// completes or fails.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                    using (client.OpenRead(Common.Constants.VALDEFEN_APP_URL))
                        return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
