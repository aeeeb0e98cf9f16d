// Stand-in for the browser engine (CefSharp): engine log level.
namespace CefSharp
{
    public enum LogSeverity
    {
        Default,
        Verbose,
    }
}
