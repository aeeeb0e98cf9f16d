using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RevitMcpBridge.Tests
{
    /// <summary>The host stand-in (Host.exe beside the tests) run under mono, its output read line by line.</summary>
    internal sealed class HostProcess : IDisposable
    {
        public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(HostProcess).Assembly.CodeBase).LocalPath);
        private readonly Process process;
        private readonly BlockingCollection<string> lines = new BlockingCollection<string>();
        private readonly StringBuilder output = new StringBuilder();

        public HostProcess(string bridgeUrl, params string[] args)
        {
            var info = new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(Folder, "Host.exe") }.Concat(args).Select(a => "\"" + a + "\"")))
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false
            };
            if (bridgeUrl != null) info.EnvironmentVariables["REVIT_BRIDGE_URL"] = bridgeUrl;
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) { lines.CompleteAdding(); return; }
                lock (output) output.AppendLine(e.Data);
                lines.Add(e.Data);
            };
            process.BeginOutputReadLine();
        }

        /// <summary>A loopback bridge address on a free port.</summary>
        public static string FreeUrl()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port;
        }

        /// <summary>Waits for the next output line that starts with the text.</summary>
        public string WaitFor(string start)
        {
            using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(60)))
                return lines.GetConsumingEnumerable(timeout.Token).First(l => l.StartsWith(start));
        }

        /// <summary>Closes the host's standard input, waits for it to end and returns all it printed.</summary>
        public string Exit()
        {
            process.StandardInput.Close();
            if (process.WaitForExit(60000)) process.WaitForExit();
            lock (output) return output.ToString();
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
