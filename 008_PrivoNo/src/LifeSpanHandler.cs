/*
 * Opens page popups as new WPF windows, each hosting its own ChromiumWebBrowser instead of a
 * native Chromium window, and shows and closes those windows as CEF reports each popup's
 * lifecycle. OnBeforePopup builds the browser and window on the opener's dispatcher thread and
 * hands the browser to CEF. OnAfterCreated then shows the window, and OnBeforeClose closes it,
 * which disposes the browser. The same handler instance is attached to every popup, so popups
 * opened from popups follow this path too and share the field holding the latest popup browser. In
 * a popup, F5 reloads the page and F12 opens developer tools.
 */
using CefSharp;
using CefSharp.Wpf;
using Serilog;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace PrivoNo
{
    public class LifeSpanHandler : ILifeSpanHandler
    {
        public event Action<string> PopupRequest;
        /// <summary>
        /// Set by OnBeforePopup, and read by Browser_KeyPressed only as a fallback when the sender
        /// is not a browser.
        /// </summary>
        private CefSharp.Wpf.ChromiumWebBrowser _Browser;

        public bool OnBeforePopup(IWebBrowser browserControl, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser)
        {
            Log.Warning("Popup requested. TargetUrl: {TargetUrl}. TargetFrameName: {TargetFrameName}. TargetDisposition: {TargetDisposition}. UserGesture: {UserGesture}", targetUrl, targetFrameName, targetDisposition, userGesture);

            ChromiumWebBrowser chromiumWebBrowser = (ChromiumWebBrowser)browserControl;

            // Cleared first so that a failed creation returns null rather than an earlier popup.
            _Browser = null;

            // int.MinValue marks a position or size the page did not specify; NaN lets WPF choose
            // its own value instead.
            double windowX = windowInfo.X == int.MinValue ? double.NaN : windowInfo.X;
            double windowY = windowInfo.Y == int.MinValue ? double.NaN : windowInfo.Y;

            double windowWidth = windowInfo.Width == int.MinValue ? double.NaN : windowInfo.Width;
            double windowHeight = windowInfo.Height == int.MinValue ? double.NaN : windowInfo.Height;


            // Invoke blocks until the browser exists, so _Browser is already set when it is
            // returned as newBrowser below.
            chromiumWebBrowser.Dispatcher.Invoke(() =>
               {
                   Log.Information("Creating WPF popup browser. TargetUrl: {TargetUrl}", targetUrl);
                   Window ownerWindow = Window.GetWindow(chromiumWebBrowser);

                   _Browser = new ChromiumWebBrowser()
                   {
                       Address = targetUrl,
                       JsDialogHandler = new JsDialogHandler(),
                       MenuHandler = new MenuHandler(),
                       DownloadHandler = new DownloadHandler(),
                       LifeSpanHandler = this
                   };

                   // Marks the new control so CEF attaches it to the popup being created instead
                   // of starting a separate browser.
                   _Browser.SetAsPopup();

                   _Browser.KeyDown += Browser_KeyPressed;

                   Window window = new Window
                   {
                       Left = windowX,
                       Top = windowY,
                       Width = windowWidth,
                       Height = windowHeight,
                       Content = _Browser,
                       Owner = ownerWindow,
                       Title = targetFrameName,
                       Name = ToElementName(targetFrameName)
                   };

                   // EnsureHandle creates the window's native handle without showing the window,
                   // so the handle can be passed to CEF before display.
                   WindowInteropHelper helper = new WindowInteropHelper(window);
                   IntPtr handle = helper.EnsureHandle();

                   // The popup renders windowless into the WPF control, with this window's handle
                   // as its parent.
                   windowInfo.SetAsWindowless(handle);

                   // Disposing the browser and clearing Content on close releases the CEF browser
                   // along with its window.
                   window.Closed += (object o, EventArgs e) =>
                    {
                        Log.Information("Popup window closed. TargetUrl: {TargetUrl}", targetUrl);
                        Window w = o as Window;

                        if (w != null && w.Content is IWebBrowser)
                        {
                            (w.Content as IWebBrowser).Dispose();
                            w.Content = null;
                        }
                    };
               });

            newBrowser = _Browser;
            Log.Information("Popup browser created. NewBrowserIsNull: {NewBrowserIsNull}", newBrowser == null);
            // Returning false lets CEF go on creating the popup using newBrowser.
            return false;
        }

        public void OnAfterCreated(IWebBrowser browserControl, IBrowser browser)
        {
            Log.Information("OnAfterCreated called. IsPopup: {IsPopup}. IsDisposed: {IsDisposed}", browser.IsPopup, browser.IsDisposed);

            // Only popups are affected. The check that the window's Content is this browser means
            // only windows built by OnBeforePopup are shown.
            if (!browser.IsDisposed && browser.IsPopup)
            {
                ChromiumWebBrowser chromiumWebBrowser = (ChromiumWebBrowser)browserControl;

                chromiumWebBrowser.Dispatcher.Invoke(() =>
                    {
                        Window w = Window.GetWindow(chromiumWebBrowser);

                        if (w != null && w.Content == browserControl)
                        {
                            Log.Information("Showing popup window.");
                            w.Show();
                        }
                    });
            }
        }

        public bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
            Log.Information("DoClose called. IsPopup: {IsPopup}. IsDisposed: {IsDisposed}", browser.IsPopup, browser.IsDisposed);
            // Returning false lets the close proceed normally.
            return false;
        }

        public void OnBeforeClose(IWebBrowser browserControl, IBrowser browser)
        {
            Log.Information("OnBeforeClose called. IsPopup: {IsPopup}. IsDisposed: {IsDisposed}", browser.IsPopup, browser.IsDisposed);

            if (!browser.IsDisposed && browser.IsPopup)
            {
                ChromiumWebBrowser chromiumWebBrowser = (ChromiumWebBrowser)browserControl;

                chromiumWebBrowser.Dispatcher.Invoke(() =>
                    {
                        Window w = Window.GetWindow(chromiumWebBrowser);

                        if (w != null && w.Content == browserControl)
                        {
                            Log.Information("Closing popup window owner.");
                            // Closing fires the Closed handler set in OnBeforePopup, which
                            // disposes the browser.
                            w.Close();
                        }

                    });
            }
        }

        // WPF element names allow only letters, digits and underscores, and must not start with a digit.
        private static string ToElementName(string name)
        {
            // Null or empty names are returned unchanged.
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }

            char[] chars = name.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (!char.IsLetterOrDigit(chars[i]) && chars[i] != '_')
                {
                    chars[i] = '_';
                }
            }

            string result = new string(chars);
            // For example, "my-frame" becomes "my_frame", and "1st" becomes "_1st" because a name
            // may not begin with a digit.
            return char.IsLetter(result[0]) || result[0] == '_' ? result : "_" + result;
        }

        private void Browser_KeyPressed(object sender, KeyEventArgs e)
        {
            // The sender is normally the popup whose key was pressed, so each popup window acts on
            // its own browser.
            ChromiumWebBrowser popupBrowser = sender as ChromiumWebBrowser ?? _Browser;

            if (popupBrowser == null || popupBrowser.IsDisposed)
            {
                return;
            }

            // Reloading and opening developer tools need an initialized underlying browser.
            if (!popupBrowser.IsBrowserInitialized)
            {
                return;
            }

            switch (e.Key)
            {
                case Key.F5:
                    // Passing true reloads while ignoring the cache.
                    popupBrowser.Reload(true);
                    break;
                case Key.F12:
                    popupBrowser.ShowDevTools();
                    break;
            }
        }
    }
}
