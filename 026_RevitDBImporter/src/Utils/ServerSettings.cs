using System;

namespace RevitDBImporter.Utils
{
    // The web addresses' base: the OBVIVEL_SERVER environment setting when given (e.g. a local server), else today's address.
    public static class ServerSettings
    {
        public static string BaseAddress(string defaultBase)
        {
            return Environment.GetEnvironmentVariable("OBVIVEL_SERVER")?.TrimEnd('/') ?? defaultBase;
        }
    }
}
