using System;
using Autodesk.Revit.UI;

namespace RevitMcpBridge
{
    /// <summary>
    /// The add-in end of RevitMcpServer's BridgeClient: listens on REVIT_BRIDGE_URL (default
    /// http://127.0.0.1:61611) from startup to shutdown.
    /// </summary>
    public class App : IExternalApplication
    {
        private BridgeListener listener;

        public Result OnStartup(UIControlledApplication application)
        {
            listener = new BridgeListener(Environment.GetEnvironmentVariable("REVIT_BRIDGE_URL") ?? "http://127.0.0.1:61611");
            listener.Start();
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            listener?.Stop();
            return Result.Succeeded;
        }
    }
}
