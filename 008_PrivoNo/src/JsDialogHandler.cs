/*
 * Answers JavaScript alert, confirm and prompt dialogs from the WPF UI thread, with environment
 * variables deciding how alerts behave. OnJSDialog can hand alerts back to CEF's default handling;
 * otherwise it queues the work on the dispatcher and returns at once, so the callback is completed
 * later. Confirm shows a Yes/No message box, alerts are accepted without a box unless a variable
 * asks for one, and prompts are always declined. Before-unload dialogs are left to CEF's default
 * behaviour.
 */
using CefSharp;
using Serilog;
using System;
using System.Windows;
using System.Windows.Threading;

namespace PrivoNo
{
    public class JsDialogHandler : IJsDialogHandler
    {
        /// <summary>
        /// Each variable counts as set only when its value is exactly "1".
        /// </summary>
        private const string EnableCustomAlertDialogHandlerEnvironmentVariable = "PRIVONO_ENABLE_CUSTOM_ALERT_DIALOG_HANDLER";
        private const string DisableCustomAlertDialogHandlerEnvironmentVariable = "PRIVONO_DISABLE_CUSTOM_ALERT_DIALOG_HANDLER";
        private const string ShowCustomAlertMessageBoxEnvironmentVariable = "PRIVONO_SHOW_CUSTOM_ALERT_MESSAGE_BOX";

        public JsDialogHandler()
        {
            Log.Warning("JsDialogHandler created and attached");
        }

        public bool OnJSDialog(
            IWebBrowser chromiumWebBrowser,
            IBrowser browser,
            string originUrl,
            CefJsDialogType dialogType,
            string messageText,
            string defaultPromptText,
            IJsDialogCallback callback,
            ref bool suppressMessage)
        {
            Log.Warning("JS dialog requested. Type: {DialogType}. Url: {OriginUrl}. Message: {MessageText}", dialogType, originUrl, messageText);

            // The variables are read again on every dialog, so a change to the process environment
            // applies to the next dialog.
            bool forceCustomAlert = string.Equals(
                Environment.GetEnvironmentVariable(EnableCustomAlertDialogHandlerEnvironmentVariable),
                "1",
                StringComparison.OrdinalIgnoreCase);

            bool disableCustomAlert = string.Equals(
                Environment.GetEnvironmentVariable(DisableCustomAlertDialogHandlerEnvironmentVariable),
                "1",
                StringComparison.OrdinalIgnoreCase);

            // Only alerts can be delegated, and the enable variable wins: with both variables set
            // to "1", the custom handling stays active.
            if (dialogType == CefJsDialogType.Alert && disableCustomAlert && !forceCustomAlert)
            {
                suppressMessage = false;
                Log.Warning("Delegating JS alert dialog to default CEF handler because {DisableEnvironmentVariable}=1. Set {EnableEnvironmentVariable}=1 to force custom alert handling.", DisableCustomAlertDialogHandlerEnvironmentVariable, EnableCustomAlertDialogHandlerEnvironmentVariable);
                return false;
            }

            // A callback that is null or disposed cannot be answered, so the dialog is reported as
            // handled and its message suppressed.
            if (callback == null || callback.IsDisposed)
            {
                Log.Warning("JS dialog callback is unavailable. CallbackNull: {CallbackNull}. CallbackDisposed: {CallbackDisposed}", callback == null, callback?.IsDisposed);
                suppressMessage = true;
                return true;
            }

            Log.Information("Dispatching JS dialog to WPF UI thread asynchronously. DialogType: {DialogType}", dialogType);

            // BeginInvoke does not block the CEF thread, so the callback is answered only after
            // this method has already returned true.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    switch (dialogType)
                    {
                        case CefJsDialogType.Alert:
                            if (string.Equals(
                                Environment.GetEnvironmentVariable(ShowCustomAlertMessageBoxEnvironmentVariable),
                                "1",
                                StringComparison.OrdinalIgnoreCase))
                            {
                                Log.Information("Showing JS alert message box because {EnvironmentVariable}=1.", ShowCustomAlertMessageBoxEnvironmentVariable);
                                ShowMessageBox(messageText, MessageBoxButton.OK, MessageBoxImage.Information);
                                Log.Information("JS alert message box closed. Calling callback.Continue(true).");
                            }
                            else
                            {
                                Log.Warning("Auto-accepting JS alert without showing a message box. Set {EnvironmentVariable}=1 to show the custom alert window again.", ShowCustomAlertMessageBoxEnvironmentVariable);
                            }
                            // Alerts are continued with true whether or not a box was shown.
                            callback.Continue(true);
                            Log.Information("JS alert callback.Continue(true) completed.");
                            break;

                        case CefJsDialogType.Confirm:
                            Log.Information("Showing JS confirm message box.");
                            // Any answer other than Yes, including closing the box, counts as not
                            // confirmed.
                            bool confirmed = ShowMessageBox(messageText, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
                            Log.Information("JS confirm message box closed. Result: {Confirmed}. Calling callback.Continue({Confirmed}).", confirmed, confirmed);
                            callback.Continue(confirmed);
                            Log.Information("JS confirm callback.Continue({Confirmed}) completed.", confirmed);
                            break;

                        case CefJsDialogType.Prompt:
                            Log.Warning("JS prompt is not supported and will be cancelled. Url: {OriginUrl}. DefaultValue: {DefaultPromptText}", originUrl, defaultPromptText);
                            // Passing false reports the prompt as cancelled. The default text is
                            // sent only as a non-null value.
                            callback.Continue(false, defaultPromptText ?? string.Empty);
                            Log.Information("JS prompt callback.Continue(false, defaultValue) completed.");
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and not rethrown. If one occurs before Continue, that
                    // callback stays unanswered.
                    Log.Error(ex, "Failed while handling custom JS dialog. DialogType: {DialogType}", dialogType);
                }
            }), DispatcherPriority.Normal);

            suppressMessage = true;
            Log.Information("JS dialog handled by custom handler. DialogType: {DialogType}. SuppressMessage: {SuppressMessage}", dialogType, suppressMessage);
            return true;
        }

        public bool OnBeforeUnloadDialog(IWebBrowser chromiumWebBrowser, IBrowser browser, string messageText, bool isReload, IJsDialogCallback callback)
        {
            Log.Warning("Before unload dialog requested. IsReload: {IsReload}. Message: {MessageText}", isReload, messageText);
            // Returning false leaves before-unload dialogs to CEF's default handling.
            return false;
        }

        /// <summary>
        /// No per-browser dialog state is kept, so there is nothing to reset here.
        /// </summary>
        public void OnResetDialogState(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
        }

        public void OnDialogClosed(IWebBrowser chromiumWebBrowser, IBrowser browser)
        {
        }

        /// <summary>
        /// Uses the main window as owner so the box stays in front of it, and falls back to an
        /// unowned box when there is no application or main window. The title is always "Browser".
        /// </summary>
        private static MessageBoxResult ShowMessageBox(string messageText, MessageBoxButton buttons, MessageBoxImage icon)
        {
            Window owner = Application.Current?.MainWindow;
            const string title = "Browser";

            if (owner != null)
            {
                return MessageBox.Show(owner, messageText, title, buttons, icon);
            }

            return MessageBox.Show(messageText, title, buttons, icon);
        }
    }
}
