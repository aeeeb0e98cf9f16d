/*
 * Downloads a file over HTTP to a local path and reports the outcome through events.
 * DownloadFileASync streams a successful response body straight into the destination file and then
 * raises DownloadFileCompleted. The progress handler turns byte counts into a percentage for
 * DownloadProgressChanged.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace TalneNo.Network
{
    public class EBFileDownloader
    {
        System.Net.WebClient mWebClient;

        public delegate void DownloadProgressEventHandler(double percentage);
        public event DownloadProgressEventHandler DownloadProgressChanged;

        public delegate void DownloadFileCompletedEventHandler();
        public event DownloadFileCompletedEventHandler DownloadFileCompleted;



        public bool DownloadFile(string inFileUrl)
        {
            return false;
        }


        /// <summary>
        /// Each call replaces this with a new client, which is disposed when that call's using
        /// block ends.
        /// </summary>
        HttpClient    mHttpClient;
        public async Task DownloadFileASync(string inFileUrl, string inDestinationFilePath)
        {
            using (mHttpClient = new System.Net.Http.HttpClient())
            {
                System.Net.Http.HttpResponseMessage result = await mHttpClient.GetAsync(inFileUrl);
                if (result.IsSuccessStatusCode)
                {
                    System.IO.Stream fileStream = await result.Content.ReadAsStreamAsync();
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(inDestinationFilePath);
                    // FileInfo.Create overwrites any existing file at the destination path.
                    using (var outputFileStream = fileInfo.Create())
                    {
                        await fileStream.CopyToAsync(outputFileStream);
                    }
                }
                else
                {
                    // A non-success status throws here, so the completion event below is raised
                    // only after the body has been written.
                    throw new Exception("File not found"); 
                }
                
            }

            client_DownloadFileCompleted(null, null);
        }


        private void client_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            double received = double.Parse(e.BytesReceived.ToString());
            double total = double.Parse(e.TotalBytesToReceive.ToString());
            // The result is a percentage from 0 to 100: 512 of 2048 bytes gives 25.
            double percentage = (received / total) * 100;

            if (DownloadProgressChanged != null)
            {
                DownloadProgressChanged.BeginInvoke(percentage, null, null);
            }
        }

        /// <summary>
        /// Reads neither sender nor e, so the async download can pass nulls.
        /// </summary>
        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (DownloadFileCompleted != null)
            {
                DownloadFileCompleted();
            }
        }
    }
}
