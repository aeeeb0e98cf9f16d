/*
 * Handles Chromium file-chooser requests by logging them, showing a WPF open-file dialog on the UI
 * thread, and passing the chosen paths or a cancellation back through the callback. OnFileDialog
 * gets its filter string from BuildFilter, which cleans each extension with NormalizeExtension.
 * Modes other than Open and OpenMultiple are cancelled without showing a dialog.
 */
using CefSharp;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Serilog;

namespace PrivoNo
{
    public class FileDialogHandler : IDialogHandler
    {
        public bool OnFileDialog(
            IWebBrowser chromiumWebBrowser,
            IBrowser browser,
            CefFileDialogMode mode,
            string title,
            string defaultFilePath,
            IReadOnlyCollection<string> acceptFilters,
            IReadOnlyCollection<string> acceptExtensions,
            IReadOnlyCollection<string> acceptDescriptions,
            IFileDialogCallback callback)
        {
            // Null collections are logged as empty strings because Join receives an empty array
            // instead.
            Log.Warning(
                "File dialog requested. Mode: {Mode}. Title: {Title}. DefaultFilePath: {DefaultFilePath}. Filters: {AcceptFilters}. Extensions: {AcceptExtensions}. Descriptions: {AcceptDescriptions}",
                mode,
                title,
                defaultFilePath,
                string.Join(", ", acceptFilters ?? Array.Empty<string>()),
                string.Join(", ", acceptExtensions ?? Array.Empty<string>()),
                string.Join(", ", acceptDescriptions ?? Array.Empty<string>()));

            // A null or disposed callback cannot be answered, so the request is only reported as
            // handled and nothing is shown.
            if (callback == null || callback.IsDisposed)
            {
                return true;
            }

            // Invoke blocks the calling CEF thread until the dialog closes, because WPF dialogs
            // must run on the dispatcher thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (mode == CefFileDialogMode.Open || mode == CefFileDialogMode.OpenMultiple)
                {
                    OpenFileDialog dialog = new OpenFileDialog
                    {
                        Title = string.IsNullOrWhiteSpace(title) ? "Select file" : title,
                        FileName = defaultFilePath,
                        Multiselect = mode == CefFileDialogMode.OpenMultiple,
                        Filter = BuildFilter(acceptExtensions, acceptDescriptions)
                    };

                    if (dialog.ShowDialog(Application.Current.MainWindow) == true)
                    {
                        // FileNames holds a single path unless Multiselect was enabled for
                        // OpenMultiple.
                        callback.Continue(dialog.FileNames.ToList());
                    }
                    else
                    {
                        callback.Cancel();
                    }
                }
                else
                {
                    // Any other mode, such as a save or folder request, is refused.
                    callback.Cancel();
                }
            });

            return true;
        }

        /// <summary>
        /// Builds a WPF "label|patterns" filter that always ends with an all-files entry. For
        /// example, extensions "png" and ".jpg" with no descriptions give "Supported files
        /// (*.png;*.jpg)|*.png;*.jpg|All files (*.*)|*.*".
        /// </summary>
        private static string BuildFilter(IReadOnlyCollection<string> acceptExtensions, IReadOnlyCollection<string> acceptDescriptions)
        {
            if (acceptExtensions == null || acceptExtensions.Count == 0)
            {
                return "All files (*.*)|*.*";
            }

            // Distinct runs after normalizing, so "png" and ".png" collapse into one pattern.
            List<string> normalizedExtensions = acceptExtensions
                .Select(NormalizeExtension)
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Distinct()
                .ToList();

            if (normalizedExtensions.Count == 0)
            {
                return "All files (*.*)|*.*";
            }

            string patterns = string.Join(";", normalizedExtensions.Select(x => "*" + x));
            string description = acceptDescriptions != null && acceptDescriptions.Count > 0
                ? string.Join(", ", acceptDescriptions.Where(x => !string.IsNullOrWhiteSpace(x)))
                : "Supported files";

            return $"{description} ({patterns})|{patterns}|All files (*.*)|*.*";
        }

        /// <summary>
        /// Strips leading asterisks and ensures a leading dot, so "*.txt" and "txt" both become
        /// ".txt". Blank input returns null, which BuildFilter then drops.
        /// </summary>
        private static string NormalizeExtension(string extension)
        {
            if (string.IsNullOrWhiteSpace(extension))
            {
                return null;
            }

            extension = extension.TrimStart('*');
            return extension.StartsWith(".") ? extension : "." + extension;
        }
    }
}
