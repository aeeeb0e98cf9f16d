using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using CefSharp;
using PrivoNo;
using PrivoNo.Utils;
using PrivoNoPluginHost;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using Xunit;

public class PrivoNoTests
{
    // The program's log, so a test can see how far a message got.
    class LogSink : ILogEventSink
    {
        public readonly List<LogEvent> Events = new List<LogEvent>();
        public void Emit(LogEvent e) { lock (Events) Events.Add(e); }
        public LogEvent Find(string template)
        {
            lock (Events) return Events.FirstOrDefault(e => e.MessageTemplate.Text.StartsWith(template));
        }
    }

    // Mono's WCF serves a named pipe but cannot open a NetNamedPipeBinding client channel.
    class NamedPipeFactAttribute : FactAttribute
    {
        public NamedPipeFactAttribute()
        {
            if (Type.GetType("Mono.Runtime") != null)
                Skip = "Mono WCF: DuplexChannelFactory over NetNamedPipeBinding throws 'Channel type IDuplexSessionChannel is not supported.'";
        }
    }

    // Records what the handlers answer the engine.
    class Callbacks : IMenuModel, IMediaAccessCallback, IPermissionPromptCallback, IBeforeDownloadCallback
    {
        public readonly List<string> Calls = new List<string>();
        public bool IsDisposed => false;
        public void Clear() => Calls.Add("Clear");
        public void Cancel() => Calls.Add("Cancel");
        public void Continue(PermissionRequestResult result) => Calls.Add("Continue " + result);
        public void Continue(string path, bool showDialog) => Calls.Add($"Continue {path} {showDialog}");
        public void Dispose() => Calls.Add("Dispose");
    }

    static LogSink StartClient(string guid)
    {
        var sink = new LogSink();
        Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.Sink(sink).CreateLogger();
        // Client is one per process; each test starts its own.
        typeof(Client).GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Client.Initialize(guid);
        return sink;
    }

    [NamedPipeFact]
    public void PostedMessageArrivesUnchangedAndNavigateReachesHandler()
    {
        var guid = Guid.NewGuid().ToString();
        var plugin = new PluginService();
        using (PluginService.Open(plugin, guid))
        {
            var log = StartClient(guid);
            const string posted = "{\"event\":\"EVT_SAVE\",\"data\":{\"id\":7}}";
            HCPCallbackObject.Instance.OnBrowserJavascriptMessageReceived(null, new JavascriptMessageReceivedEventArgs(posted));
            Assert.True(plugin.Messages.TryTake(out var received, 10000));
            Assert.Equal(posted, received);

            plugin.Send("{\"event\":\"EVT_NAVIGATE_BROWSER\",\"data\":{\"URL\":\"http://localhost/page\"}}");
            LogEvent navigate = null;
            for (int i = 0; i < 100 && navigate == null; i++, Thread.Sleep(100))
                navigate = log.Find("Browser client handling EVT_NAVIGATE_BROWSER");
            Assert.Equal("\"http://localhost/page\"", navigate?.Properties["Url"].ToString());
        }
    }

    [Fact]
    public void FailedConnectIsLoggedAndPostingThenFails()
    {
        var log = StartClient(Guid.NewGuid().ToString()); // no plug-in listens there

        Assert.NotNull(log.Find("Couldn't create connection."));
        Assert.ThrowsAny<Exception>(() => HCPCallbackObject.Instance.OnBrowserJavascriptMessageReceived(null, new JavascriptMessageReceivedEventArgs(42)));
        Assert.Equal("\"42\"", log.Find("Browser message sent to plugin").Properties["Message"].ToString());
        Assert.Throws<Exception>(() => Client.Initialize("again"));
    }

    [Fact]
    public void HandlersClearMenuDenyPermissionsAndSaveDownloadsUnderSuggestedName()
    {
        var callbacks = new Callbacks();
        new MenuHandler().OnBeforeContextMenu(null, null, null, null, callbacks);
        Assert.True(new PermissionHandler().OnRequestMediaAccessPermission(null, null, null, "http://localhost", MediaAccessPermissionType.None, callbacks));
        Assert.True(new PermissionHandler().OnShowPermissionPrompt(null, null, 1, "http://localhost", PermissionRequestType.None, callbacks));
        var download = new DownloadHandler();
        Assert.True(download.CanDownload(null, null, "http://localhost/a.pdf", "GET"));
        Assert.True(download.OnBeforeDownload(null, null, new DownloadItem { IsValid = true, SuggestedFileName = "a.pdf" }, callbacks));

        Assert.Equal(new[] { "Clear", "Cancel", "Continue Deny", "Continue a.pdf True", "Dispose" }, callbacks.Calls);
    }

    // OnFileDialog gives this filter to WPF's OpenFileDialog, which Mono lacks, so only the filter is asked for.
    [Fact]
    public void FileDialogFilterHasOneDotPerExtension()
    {
        MethodInfo build = typeof(FileDialogHandler).GetMethod("BuildFilter", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Equal("Supported files (*.png;*.jpg;*.gif)|*.png;*.jpg;*.gif|All files (*.*)|*.*",
            build.Invoke(null, new object[] { new[] { "*.png", "*.jpg", "gif" }, null }));
    }

    [Fact]
    public void OnlyEuRegionIsEu()
    {
        Assert.Equal(PluginRegion.EU, new RegionConfig(" eu ").Region);
        Assert.Equal(PluginRegion.RU, new RegionConfig("DE").Region);
    }
}
