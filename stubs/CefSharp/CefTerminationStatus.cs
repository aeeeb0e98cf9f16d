// Stand-in for the browser engine (CefSharp): why a render process ended.
namespace CefSharp
{
    public enum CefTerminationStatus
    {
        AbnormalTermination,
        ProcessWasKilled,
        ProcessCrashed,
        OutOfMemory,
    }
}
