/*
 * Launches the built server DLL under dotnet as a child process, passes it the bridge address in
 * its environment, and exchanges newline-delimited JSON-RPC messages with it over redirected stdin
 * and stdout. RequestAsync is the core: it numbers each request, writes one line, then reads lines
 * until the reply with that id arrives. InitializeAsync performs the handshake that the tests run
 * before anything else, and CallToolAsync unwraps tool results. Dispose ends the session by
 * closing stdin, then kills the process tree if it has not exited.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace RevitMcpServer.Tests
{
    /// <summary>Starts the built RevitMcpServer and speaks JSON-RPC lines with it over stdio.</summary>
    public sealed class McpStdioClient : IDisposable
    {
        /// <summary>
        /// The server child process, which this client owns; Dispose releases it.
        /// </summary>
        private readonly Process _process;
        /// <summary>
        /// Last id handed out. It starts at 0, so the first request gets id 1.
        /// </summary>
        private int _nextId;

        public McpStdioClient(string bridgeUrl)
        {
            // The server DLL is expected beside the test assembly. Quoting the path keeps a path
            // with spaces as one argument to dotnet.
            var info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "RevitMcpServer.dll") + "\"")
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
            };
            // The bridge address reaches the server only through this environment variable. The
            // tests set it to a port where nothing listens.
            info.Environment["REVIT_BRIDGE_URL"] = bridgeUrl;
            _process = Process.Start(info)!;
            // Stderr is redirected and read asynchronously, but each line is dropped. Draining it
            // keeps the child from blocking on a full stderr pipe.
            _process.ErrorDataReceived += (_, _) => { };
            _process.BeginErrorReadLine();
        }

        /// <summary>Sends a request and returns the response with the same id (notifications in between are skipped).</summary>
        public async Task<JsonNode> RequestAsync(string method, JsonNode? parameters = null)
        {
            // The id is incremented before use, so ids run 1, 2, 3 and so on for this client.
            int id = ++_nextId;
            var request = new JsonObject { ["jsonrpc"] = "2.0", ["id"] = id, ["method"] = method };
            if (parameters != null) request["params"] = parameters;
            await _process.StandardInput.WriteLineAsync(request.ToJsonString());
            await _process.StandardInput.FlushAsync();
            while (true)
            {
                // If no line arrives within 60 seconds, the wait throws a TimeoutException. The
                // read itself is not cancelled.
                string? line = await _process.StandardOutput.ReadLineAsync().WaitAsync(TimeSpan.FromSeconds(60));
                // A null line means the server's stdout reached end of stream, usually because the
                // process exited.
                if (line == null) throw new IOException("Server closed its output.");
                JsonNode message = JsonNode.Parse(line)!;
                // Lines without an id (notifications) or with another id are discarded, and the
                // loop keeps reading.
                if (message["id"]?.GetValue<int>() == id) return message;
            }
        }

        public async Task<JsonNode> InitializeAsync()
        {
            JsonNode response = await RequestAsync("initialize", new JsonObject
            {
                ["protocolVersion"] = "2025-06-18",
                ["capabilities"] = new JsonObject(),
                ["clientInfo"] = new JsonObject { ["name"] = "tests", ["version"] = "1" }
            });
            // The initialized notification has no id, so no reply is awaited. It is sent only
            // after the initialize response has been read.
            await _process.StandardInput.WriteLineAsync("{\"jsonrpc\":\"2.0\",\"method\":\"notifications/initialized\"}");
            await _process.StandardInput.FlushAsync();
            return response;
        }

        /// <summary>Calls a tool and returns its "result" node (content, isError).</summary>
        public async Task<JsonNode> CallToolAsync(string name, JsonObject arguments)
        {
            JsonNode response = await RequestAsync("tools/call", new JsonObject { ["name"] = name, ["arguments"] = arguments });
            // Tool failures arrive inside this result as isError plus text content, not as a
            // JSON-RPC error member.
            return response["result"]!;
        }

        public void Dispose()
        {
            // Closing stdin signals end of input to the server. Kill(true) runs only after a 5000
            // ms wait, and it kills the whole process tree. The finally block disposes the Process
            // even if Kill throws.
            try { _process.StandardInput.Close(); if (!_process.WaitForExit(5000)) _process.Kill(true); }
            finally { _process.Dispose(); }
        }
    }
}
