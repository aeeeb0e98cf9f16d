// Stand-in for the browser engine (CefSharp): engine settings, kept as given.
using System.Collections.Generic;

namespace CefSharp
{
    public abstract class CefSettingsBase
    {
        public string CachePath { get; set; }
        public bool PersistSessionCookies { get; set; }
        public string LogFile { get; set; }
        public LogSeverity LogSeverity { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }
}
