/*
 * Picks where browser downloads are saved and reacts when they finish. OnBeforeDownload sends URLs
 * containing "api/v1/files/" to the user's Personal folder and shows a save dialog. Every other
 * download is saved without a dialog into the installers folder, which is created first if it is
 * missing. OnDownloadUpdated closes the browser once an "api/v1/files/" download completes. It
 * launches a completed "plugin/update/plugin" download only when that URL's scheme and server
 * match the configured base URL. Both methods raise their event with the DownloadItem before doing
 * anything else.
 */
using CefSharp;
using System;
using System.Diagnostics;
using System.IO;

namespace CefSharpBrowser
{
    public class DownloadHandler : IDownloadHandler
    {
        public event EventHandler<DownloadItem> OnBeforeDownloadFired;

        /// <summary>
        /// Raised on every progress update, not only on completion, so a subscriber may see the
        /// same download many times.
        /// </summary>
        public event EventHandler<DownloadItem> OnDownloadUpdatedFired;

        public bool CanDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, string url, string requestMethod)
        {
            // Every download is allowed, whatever its URL or request method.
            return true;
        }

        public bool OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            this.OnBeforeDownloadFired?.Invoke(this, downloadItem);
            string path = "";
            // If the callback is already disposed, no save path is set here, but the method still
            // returns true.
            if (!callback.IsDisposed)
            {
                // The callback is disposed right after Continue hands over the path.
                using (callback)
                {
                    //Check if the url contains /api/v1/files/ if contains then is a revit file
                    if (downloadItem.OriginalUrl.Contains("api/v1/files/"))
                    {
                        string downLoadPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        path = downLoadPath + "\\" + downloadItem.SuggestedFileName;

                        // With the dialog shown, the user can change this suggested path.
                        callback.Continue(path, showDialog: true);
                    }
                    else
                    {
                        // If folder is not existing, create the folder
                        if (!Directory.Exists(Common.Constants.INSTALLERS_DONWLOAD_FOLDER))
                        {
                            Directory.CreateDirectory(Common.Constants.INSTALLERS_DONWLOAD_FOLDER);
                        }
                        path = Common.Constants.INSTALLERS_DONWLOAD_FOLDER + downloadItem.SuggestedFileName;
                        callback.Continue(path, showDialog: false);
                    }


                }
            }
            return true;
        }

        public void OnDownloadUpdated(
          IWebBrowser chromiumWebBrowser,
          IBrowser browser,
          DownloadItem downloadItem,
          IDownloadItemCallback callback)
        {
            this.OnDownloadUpdatedFired?.Invoke(this, downloadItem);
            //If is a revit file close the browser
            if (downloadItem.IsComplete && downloadItem.OriginalUrl.Contains("api/v1/files/"))
            {
                // Passing true forces the browser to close.
                browser.CloseBrowser(true);
            }
            //  If it is an install or update file from the ValdeFen server open it up
            else if (downloadItem.IsComplete &&
                (downloadItem.OriginalUrl.Contains("plugin/update/plugin")) &&
                Uri.TryCreate(downloadItem.OriginalUrl, UriKind.Absolute, out Uri origin) &&
                Uri.Compare(origin, new Uri(Common.Constants.VALDEFEN_BASE_URL), UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0)
            {
                // open file
                Process.Start(downloadItem.FullPath);
            }
        }
    }
}
