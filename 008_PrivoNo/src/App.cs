using System;
using System.IO;
using System.Windows;
using PrivoNo.Utils;
using Serilog;

namespace PrivoNo
{
    /// <summary>
    /// Program start. The plug-in passes the pipe GUID and, optionally, the region ("RU" or "EU").
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .WriteTo.File(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "PrivoNo.log"))
                .CreateLogger();

            Client.Initialize(args[0]);

            var app = new App();
            var window = new MainWindow(new RegionConfig(args.Length > 1 ? args[1] : "RU"));
            MainWindowInstance.Initialize(window);
            app.Run(window);
            Log.CloseAndFlush();
        }
    }
}
