// Stand-in for the plug-in that starts the PrivoNo browser: opens the pipe, starts PrivoNo.exe, prints what the page posts; each input line is a URL to open, end of input shuts the browser down.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Newtonsoft.Json;

namespace PrivoNoPluginHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var guid = Guid.NewGuid().ToString();
            var service = new PluginService();
            using (PluginService.Open(service, guid))
            {
                // Arguments: pipe GUID, then the region (RU or EU).
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrivoNo.exe"), guid + " " + (args.Length > 0 ? args[0] : "RU"));
                new Thread(() =>
                {
                    foreach (var message in service.Messages.GetConsumingEnumerable())
                    {
                        Console.WriteLine("browser: " + message);
                    }
                }) { IsBackground = true }.Start();

                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    service.Send(JsonConvert.SerializeObject(new { @event = "EVT_NAVIGATE_BROWSER", data = new { URL = line } }));
                }
                service.Send("{\"event\": \"EVT_SHUTDOWN\", \"data\": {}}");
            }
        }
    }
}
