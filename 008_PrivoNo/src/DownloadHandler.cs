/*
 * Handles CefSharp downloads: every download is allowed, details are logged, and subscribers are
 * told before a download starts and on each progress update. Each download is passed on to a save
 * dialog prefilled with the file name the browser suggests.
 */
using CefSharp;
using System;
using Serilog;

namespace PrivoNo
{
    public class DownloadHandler : IDownloadHandler
    {
        public event EventHandler<DownloadItem> OnBeforeDownloadFired;
        public event EventHandler<DownloadItem> OnDownloadUpdatedFired;

        public bool OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            if (downloadItem.IsValid)
            {
                Log.Debug("== File information ========================");
                Log.Debug(" File URL: {0}", downloadItem.Url);
                Log.Debug(" Suggested FileName: {0}", downloadItem.SuggestedFileName);
                Log.Debug(" MimeType: {0}", downloadItem.MimeType);
                Log.Debug(" Content Disposition: {0}", downloadItem.ContentDisposition);
                Log.Debug(" Total Size: {0}", downloadItem.TotalBytes);
                Log.Debug("============================================");
            }
            else
            {
                Log.Debug("File is invalid.");
            }

            // Subscribers are notified even when the item is invalid.
            OnBeforeDownloadFired?.Invoke(this, downloadItem);

            // Continue is skipped if the callback is already disposed; otherwise the using block
            // disposes it once Continue returns.
            if (!callback.IsDisposed)
            {
                using (callback)
                {
                    // showDialog true lets the user pick the save location, starting from the
                    // suggested file name.
                    callback.Continue(path: downloadItem.SuggestedFileName, showDialog: true);
                }
            }

            return true;
        }

        public void OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
        {
            OnDownloadUpdatedFired?.Invoke(this, downloadItem);

            if (downloadItem.IsValid)
            {
                // Progress is logged only while the download is running and above zero percent.
                if (downloadItem.IsInProgress && downloadItem.PercentComplete != 0)
                {
                    Log.Debug("Current Download Speed: {0} bytes ({1}%)", downloadItem.CurrentSpeed, downloadItem.PercentComplete);
                }

                if (downloadItem.IsComplete)
                    Log.Debug("The download has been finished !");
            }
        }

        /// <summary>
        /// Returns true for every URL and request method, so no download is refused here.
        /// </summary>
        public bool CanDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, string url, string requestMethod)
        {
            return true;
        }
    }
}
