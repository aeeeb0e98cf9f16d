// Stand-in for the browser engine (CefSharp): per-browser settings, kept as given.
namespace CefSharp
{
    public class BrowserSettings : IBrowserSettings
    {
        public uint BackgroundColor { get; set; }
        public CefState WebSecurity { get; set; }
    }
}
