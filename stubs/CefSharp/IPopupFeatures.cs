// Stand-in for the browser engine (CefSharp): the features a popup asks for.
namespace CefSharp
{
    public interface IPopupFeatures
    {
    }
}
