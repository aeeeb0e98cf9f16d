// Stand-in for the browser engine (CefSharp): a setting's state.
namespace CefSharp
{
    public enum CefState { Default, Enabled, Disabled }
}
