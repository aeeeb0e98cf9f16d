// Stand-in for the browser engine (CefSharp): process-wide settings, kept as given.
namespace CefSharp
{
    public static class CefSharpSettings
    {
        public static bool SubprocessExitIfParentProcessClosed { get; set; }
    }
}
