/*
 * Hosts the CefSharp WPF browser window. The constructor reads environment flags to configure and
 * initialize CEF, creates the cache and crash-dump folders, then wires handlers and events onto
 * the XAML Browser control and opens a blank page. Callers use Navigate to load a URL and can
 * queue a script with it. Browser_LoadingStateChanged injects the instrumentation shim and then
 * that queued script once a load finishes. The first time the browser reports it is initialized, a
 * ready event goes to the plugin through Client.Instance. F5 reloads, F12 opens DevTools, and
 * closing is only logged.
 */
using CefSharp;
using CefSharp.Wpf;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using PrivoNo.Utils;

namespace PrivoNo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each of these flags takes effect only when the variable's value is exactly "1". For
        /// example, "true" or "yes" leave the flag off.
        /// </summary>
        private const string DisableCustomJsDialogHandlerEnvironmentVariable = "PRIVONO_DISABLE_CUSTOM_JS_DIALOG_HANDLER";
        private const string DisableUnsafeSwiftShaderEnvironmentVariable = "PRIVONO_DISABLE_UNSAFE_SWIFTSHADER";
        private const string EnableGpuEnvironmentVariable = "PRIVONO_ENABLE_GPU";
        private const string EnableLifeSpanHandlerEnvironmentVariable = "PRIVONO_ENABLE_LIFESPAN_HANDLER";
        private const string DisableJsDialogShimEnvironmentVariable = "PRIVONO_DISABLE_JS_DIALOG_SHIM";
        private const string ForceSwiftShaderEnvironmentVariable = "PRIVONO_FORCE_SWIFTSHADER";
        /// <summary>
        /// Replaces window.alert with a function that stores the message in
        /// window.__privonoLastAlertMessage and logs it to the console, so no alert dialog appears.
        /// It also wraps window.open and location.assign, replace and reload to log each call
        /// before calling the saved original, and logs unload and navigation events. The install
        /// flag stops it from wrapping twice on the same page, while a new page gets a fresh window
        /// and is instrumented again.
        /// </summary>
        private const string JsDialogShimScript = @"
(function () {
    if (window.__privonoJsDialogShimInstalled) {
        return;
    }

    window.__privonoJsDialogShimInstalled = true;

    window.alert = function (message) {
        try {
            window.__privonoLastAlertMessage = String(message ?? '');
            console.warn('[PrivoNo] window.alert intercepted:', window.__privonoLastAlertMessage);
        } catch (e) {
        }
    };

    try {
        var originalOpen = window.open;
        window.open = function () {
            try {
                console.warn('[PrivoNo] window.open intercepted:', arguments[0], arguments[1], arguments[2]);
            } catch (e) {
            }

            return originalOpen.apply(window, arguments);
        };
    } catch (e) {
    }

    try {
        var locationProto = window.Location && window.Location.prototype;
        if (locationProto) {
            var originalAssign = locationProto.assign;
            locationProto.assign = function (url) {
                try {
                    console.warn('[PrivoNo] location.assign intercepted:', url);
                } catch (e) {
                }

                return originalAssign.call(this, url);
            };

            var originalReplace = locationProto.replace;
            locationProto.replace = function (url) {
                try {
                    console.warn('[PrivoNo] location.replace intercepted:', url);
                } catch (e) {
                }

                return originalReplace.call(this, url);
            };

            var originalReload = locationProto.reload;
            locationProto.reload = function () {
                try {
                    console.warn('[PrivoNo] location.reload intercepted');
                } catch (e) {
                }

                return originalReload.call(this);
            };
        }
    } catch (e) {
    }

    try {
        window.addEventListener('beforeunload', function () {
            console.warn('[PrivoNo] beforeunload fired:', window.location.href);
        });
        window.addEventListener('pagehide', function () {
            console.warn('[PrivoNo] pagehide fired:', window.location.href);
        });
        window.addEventListener('hashchange', function () {
            console.warn('[PrivoNo] hashchange fired:', window.location.href);
        });
        window.addEventListener('popstate', function () {
            console.warn('[PrivoNo] popstate fired:', window.location.href);
        });
    } catch (e) {
    }
})();";
        /// <summary>
        /// Makes sure EVT_BROWSER_IS_READY is sent at most once for this window.
        /// </summary>
        private bool _BrowserIsReadyMessageSent = false;
        /// <summary>
        /// Script queued by Navigate. It is held until a finished load can run it, and is then
        /// cleared.
        /// </summary>
        private string _RunJavaScriptAfterLoad;

        public MainWindow(RegionConfig regionConfig)
        {
            var settings = new CefSharp.Wpf.CefSettings();
            // If the assembly location gives no directory, the cache folder falls back to the
            // AppDomain base directory.
            var cacheFolder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? AppDomain.CurrentDomain.BaseDirectory, "Cache");
            if (!Directory.Exists(cacheFolder))
            {
                Directory.CreateDirectory(cacheFolder);
            }
            settings.CachePath = cacheFolder;

            // The crash-dump folder sits inside the cache folder, so both are created before CEF
            // is initialized with paths that point at them.
            var crashDumpsFolder = Path.Combine(cacheFolder, "CrashDumps");
            if (!Directory.Exists(crashDumpsFolder))
            {
                Directory.CreateDirectory(crashDumpsFolder);
            }

            var enableGpu = string.Equals(Environment.GetEnvironmentVariable(EnableGpuEnvironmentVariable), "1", StringComparison.OrdinalIgnoreCase);
            var disableUnsafeSwiftShader = string.Equals(Environment.GetEnvironmentVariable(DisableUnsafeSwiftShaderEnvironmentVariable), "1", StringComparison.OrdinalIgnoreCase);
            var forceSwiftShader = string.Equals(Environment.GetEnvironmentVariable(ForceSwiftShaderEnvironmentVariable), "1", StringComparison.OrdinalIgnoreCase);
            // SwiftShader is the default. Hardware GPU is used only when PRIVONO_ENABLE_GPU=1 and
            // SwiftShader is not forced, and PRIVONO_DISABLE_UNSAFE_SWIFTSHADER=1 overrides both.
            // For example, with all three unset, useSwiftShader is true.
            var useSwiftShader = !disableUnsafeSwiftShader && (forceSwiftShader || !enableGpu);

            settings.CefCommandLineArgs["disable-background-networking"] = "1";
            settings.CefCommandLineArgs["disable-push-api-background-mode"] = "1";
            settings.CefCommandLineArgs["enable-crash-reporter"] = "1";
            settings.CefCommandLineArgs["crash-dumps-dir"] = crashDumpsFolder;
            // The unsafe-SwiftShader switch is added whenever it is not disabled, so it is also
            // present in hardware-GPU mode.
            if (!disableUnsafeSwiftShader)
            {
                settings.CefCommandLineArgs["enable-unsafe-swiftshader"] = "1";
            }
            // The else branch runs only when SwiftShader is off and the GPU is enabled. With
            // PRIVONO_DISABLE_UNSAFE_SWIFTSHADER=1 and PRIVONO_ENABLE_GPU unset, neither branch
            // adds switches and Chromium's default GL choice applies.
            if (useSwiftShader)
            {
                settings.CefCommandLineArgs["use-gl"] = "angle";
                settings.CefCommandLineArgs["use-angle"] = "swiftshader";
            }
            else if (enableGpu)
            {
                settings.CefCommandLineArgs["ignore-gpu-blocklist"] = "1";
            }
            settings.LogFile = Path.Combine(cacheFolder, "cef_debug.log");
            Serilog.Log.Debug("Settings initialized.");
            Serilog.Log.Warning(
                "CEF GPU mode configured. EnableGpu: {EnableGpu}. ForceSwiftShader: {ForceSwiftShader}. UseSwiftShader: {UseSwiftShader}. UnsafeSwiftShaderEnabled: {UnsafeSwiftShaderEnabled}. Set {EnableGpuEnv}=1 to use hardware GPU, {ForceSwiftShaderEnv}=1 to force CPU WebGL.",
                enableGpu,
                forceSwiftShader,
                useSwiftShader,
                !disableUnsafeSwiftShader,
                EnableGpuEnvironmentVariable,
                ForceSwiftShaderEnvironmentVariable);
            // Verbose CEF logging goes to cef_debug.log in the cache folder.
            settings.LogSeverity = CefSharp.LogSeverity.Verbose;

            // CEF is initialized before InitializeComponent, so these settings are in place before
            // the XAML Browser control is created. CefSharp allows initialization only once per
            // process.
            CefSharp.Cef.Initialize(settings);
            Serilog.Log.Debug("Cef initialized.");

            this.InitializeComponent();
            this.Icon = InterfaceUtils.GetWindowIcon(regionConfig.Region);
            // RegionConfig maps every value other than EU to RU, so RU gets the PrivoNo title and
            // icon.
            this.Title = regionConfig.Region == PluginRegion.EU ? "Dalnotix" : "PrivoNo";
            Serilog.Log.Debug("Component initialized.");

            // The window starts at 80% of the primary screen's height and width.
            this.Height = SystemParameters.PrimaryScreenHeight * 0.8;
            this.Width = SystemParameters.PrimaryScreenWidth * 0.8;

            this.Browser.DownloadHandler = new DownloadHandler();
            Serilog.Log.Debug("Download handler initialized.");
            // Messages that page scripts post to the host are passed to the HCPCallbackObject
            // singleton.
            this.Browser.JavascriptMessageReceived += HCPCallbackObject.Instance.OnBrowserJavascriptMessageReceived;
            this.Browser.IsBrowserInitializedChanged += Browser_IsBrowserInitializedChanged;
            this.Browser.LoadingStateChanged += Browser_LoadingStateChanged;
            this.Browser.KeyDown += Browser_KeyPressed;
            Closing += MainWindow_Closing;
            Closed += MainWindow_Closed;
            // The lifespan handler is attached only on opt-in. Otherwise the property is
            // explicitly set to null, and the log records the result either way.
            if (string.Equals(Environment.GetEnvironmentVariable(EnableLifeSpanHandlerEnvironmentVariable), "1", StringComparison.OrdinalIgnoreCase))
            {
                this.Browser.LifeSpanHandler = new LifeSpanHandler();
                Serilog.Log.Warning(
                    "LifeSpanHandler is enabled via environment variable {EnvironmentVariable}. Browser.LifeSpanHandler is set: {IsSet}",
                    EnableLifeSpanHandlerEnvironmentVariable,
                    this.Browser.LifeSpanHandler != null);
            }
            else
            {
                this.Browser.LifeSpanHandler = null;
                Serilog.Log.Warning(
                    "LifeSpanHandler is disabled by default. Set {EnvironmentVariable}=1 to re-enable it. Browser.LifeSpanHandler is set: {IsSet}",
                    EnableLifeSpanHandlerEnvironmentVariable,
                    this.Browser.LifeSpanHandler != null);
            }
            // Starts on an almost empty data URL until Navigate sets a real address.
            this.Browser.Address = "data:, ";
            this.Browser.MenuHandler = new MenuHandler();
            this.Browser.DialogHandler = new FileDialogHandler();
            // PRIVONO_DISABLE_CUSTOM_JS_DIALOG_HANDLER=1 removes the custom JavaScript dialog
            // handler and leaves CEF's default behaviour. This is separate from the page shim,
            // which has its own flag.
            if (string.Equals(Environment.GetEnvironmentVariable(DisableCustomJsDialogHandlerEnvironmentVariable), "1", StringComparison.OrdinalIgnoreCase))
            {
                this.Browser.JsDialogHandler = null;
                Serilog.Log.Warning(
                    "Custom JS dialog handler is disabled via environment variable {EnvironmentVariable}. Browser.JsDialogHandler is set: {IsSet}",
                    DisableCustomJsDialogHandlerEnvironmentVariable,
                    this.Browser.JsDialogHandler != null);
            }
            else
            {
                this.Browser.JsDialogHandler = new JsDialogHandler();
                Serilog.Log.Warning("Browser.JsDialogHandler is set: {IsSet}", this.Browser.JsDialogHandler != null);
            }
            this.Browser.PermissionHandler = new PermissionHandler();
            this.Browser.RequestHandler = new RequestHandler();
            Serilog.Log.Debug("Menu handler initialized.");
        }

        private void Browser_IsBrowserInitializedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The event can fire more than once, so the flag limits the ready message to the first
            // time the browser becomes initialized.
            if (this.Browser.IsBrowserInitialized && !this._BrowserIsReadyMessageSent)
            {
                Serilog.Log.Information("Sending EVT_BROWSER_IS_READY to plugin.");
                Client.Instance.SendMessage("{\"event\": \"EVT_BROWSER_IS_READY\", \"data\": {}}");
                _BrowserIsReadyMessageSent = true;
            }
        }

        private void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            // Work happens only when a load has finished and the main frame can run JavaScript.
            // Otherwise a queued script stays pending for a later load.
            if (!e.IsLoading && this.Browser.CanExecuteJavascriptInMainFrame)
            {
                // The shim is injected before the queued script, so that script runs with alert
                // already replaced.
                if (!string.Equals(Environment.GetEnvironmentVariable(DisableJsDialogShimEnvironmentVariable), "1", StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        this.Browser.ExecuteScriptAsync(JsDialogShimScript);
                        Serilog.Log.Information(
                            "Injected JS dialog shim into the page. Set {EnvironmentVariable}=1 to disable this workaround.",
                            DisableJsDialogShimEnvironmentVariable);
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, "Failed to inject JS dialog shim into the page.");
                    }
                }
                else
                {
                    Serilog.Log.Warning(
                        "JS dialog shim injection is disabled via environment variable {EnvironmentVariable}.",
                        DisableJsDialogShimEnvironmentVariable);
                }

                // The queued script gets one attempt. It is cleared whether it was queued or
                // threw, so it is not run again on later loads or reloads.
                if (_RunJavaScriptAfterLoad != null)
                {
                    try
                    {
                        this.Browser.ExecuteScriptAsync(_RunJavaScriptAfterLoad);
                    }
                    catch
                    {
                        // User-facing message saying the after-load script could not be started
                        // and asking the user to contact the developers.
                        MessageBox.Show("Не удалось запустить скрипт после загрузки страницы. Пожалуйста, обратитесь к разработчикам для решения проблемы.");
                    }
                    _RunJavaScriptAfterLoad = null;
                }
            }
        }

        private void Browser_KeyPressed(object sender, KeyEventArgs e)
        {
            // Key presses are ignored until the underlying browser exists.
            if (!this.Browser.IsBrowserInitialized)
                return;
            switch (e.Key)
            {
                case Key.F5:
                    // Reload(true) reloads and bypasses the cache.
                    this.Browser.Reload(true);
                    break;
                case Key.F12:
                    this.Browser.ShowDevTools();
                    break;
            }
        }

        public void Navigate(string URL, string runJavaScriptAfterPageLoad = null)
        {
            // Dispatcher.Invoke runs the body synchronously on the UI thread, so Navigate can be
            // called from other threads. Passing no script replaces any pending one with null.
            this.Dispatcher.Invoke(() =>
            {
                // The log records only whether a non-blank script was supplied, not its text.
                Serilog.Log.Debug("GET {Url}. JavascriptAfterLoad: {HasJavascript}", URL, !string.IsNullOrWhiteSpace(runJavaScriptAfterPageLoad));
                this.Browser.Address = URL;
                _RunJavaScriptAfterLoad = runJavaScriptAfterPageLoad;
            });
        }

        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Only logs. The close is never cancelled here.
            Serilog.Log.Information("Browser main window closing. Cancel: {Cancel}. BrowserInitialized: {BrowserInitialized}", e.Cancel, this.Browser.IsBrowserInitialized);
        }

        private void MainWindow_Closed(object sender, EventArgs e)
        {
            Serilog.Log.Information("Browser main window closed.");
        }
    }

}
