// Stand-in for the browser engine (CefSharp): engine settings for the WPF control.
namespace CefSharp.Wpf
{
    public class CefSettings : CefSettingsBase
    {
    }
}
