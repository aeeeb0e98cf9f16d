// Stand-in for the browser engine (CefSharp): handler of the engine's browser process.
namespace CefSharp
{
    public interface IBrowserProcessHandler
    {
    }
}
