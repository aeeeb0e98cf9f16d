// Stand-in for the browser engine (CefSharp): per-browser settings.
namespace CefSharp
{
    public interface IBrowserSettings
    {
        uint BackgroundColor { get; set; }
        CefState WebSecurity { get; set; }
    }
}
