/*
 * Downloads a URL into memory and writes the bytes to a path, replacing any existing file. Both
 * methods block until the download finishes, and both store their client in one shared static
 * field.
 */
using System.IO;
using System.Net;

namespace RevitDBImporter.Utils
{
    public static class FileDownloader
    {
        /// <summary>
        /// Each call replaces this shared client with a new one.
        /// </summary>
        static WebClient webClient;

        public static void downloadFileSync(string downloadPath, string address)
        {
            webClient = new WebClient();

            byte[] downloadedData = webClient.DownloadData(address);

            File.WriteAllBytes(downloadPath, downloadedData);
        }

        public static void downloadFileAsync(string downloadPath, string address)
        {
            webClient = new WebClient();

            byte[] downloadedData = webClient.DownloadData(address);

            File.WriteAllBytes(downloadPath, downloadedData);
        }
    }
}
