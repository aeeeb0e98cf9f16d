// Stand-in for the browser engine (CefSharp): a download's state.
namespace CefSharp
{
    /// <summary>
    /// Plain settable download state, defaulting to false, zero and null.
    /// </summary>
    public class DownloadItem
    {
        public bool IsValid { get; set; }
        public bool IsInProgress { get; set; }
        public bool IsComplete { get; set; }
        public long CurrentSpeed { get; set; }
        public int PercentComplete { get; set; }
        public long TotalBytes { get; set; }
        public string Url { get; set; }
        public string OriginalUrl { get; set; }
        public string FullPath { get; set; }
        public string SuggestedFileName { get; set; }
        public string ContentDisposition { get; set; }
        public string MimeType { get; set; }
    }
}
