// Stand-in for the browser engine (CefSharp): engine start; the stand-in starts nothing.
namespace CefSharp
{
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettingsBase settings)
        {
            return IsInitialized = true;
        }

        public static bool Initialize(CefSettingsBase settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            return Initialize(settings);
        }

        public static void Shutdown()
        {
            IsInitialized = false;
        }
    }
}
