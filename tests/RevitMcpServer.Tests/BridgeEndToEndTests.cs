using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace RevitMcpServer.Tests
{
    public class BridgeEndToEndTests
    {
        /// <summary>
        /// Takes the value of the assembly metadata attribute with this key; First throws if the
        /// test assembly carries no such key, so every name used here must be embedded at build
        /// time.
        /// </summary>
        private static string BuiltPath(string name) =>
            typeof(BridgeEndToEndTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == name).Value!;

        /// <summary>The host stand-in serves the bridge on a model of pipes in two systems; the MCP server is driven over stdio.</summary>
        [Fact]
        public async Task IsolatesOneSystem_ListsUnknownAbbreviations_AndResets()
        {
            // The host serves the bridge on this URL and the MCP server is given the same one
            // through REVIT_BRIDGE_URL, so the two meet only if both get it.
            string url = RevitToolsTests.UnusedBridgeUrl();
            // The host's example model (stubs/Host/examples/pipes.json, copied beside the tests); the host only reads it.
            string model = Path.Combine(AppContext.BaseDirectory, "pipes.json");
            string addin = Path.Combine(Path.GetDirectoryName(BuiltPath("RevitMcpBridge"))!, "RevitMcpBridge.addin");
            // The host assembly runs under mono. Standard input is redirected so that closing it
            // at the end lets the host stop on its own.
            var info = new ProcessStartInfo("mono") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            foreach (string arg in new[] { BuiltPath("Host"), "--addin", addin, "--model", model, "--serve" }) info.ArgumentList.Add(arg);
            info.Environment["REVIT_BRIDGE_URL"] = url;
            using var host = Process.Start(info)!;
            // Output arrives on a background thread; the blocking collection lets WaitFor block
            // until a matching line comes. Lines skipped by one wait are consumed and are not seen
            // again.
            var lines = new BlockingCollection<string>();
            host.OutputDataReceived += (_, e) => { if (e.Data != null) lines.Add(e.Data); };
            host.BeginOutputReadLine();
            // The next output line that starts with the text (the host prints each changed element's JSON after "  ~ ").
            string WaitFor(string start) => lines.GetConsumingEnumerable(new CancellationTokenSource(60000).Token).First(l => l.StartsWith(start));
            try
            {
                // Waits for the "[serve]" line before starting the MCP server, so the bridge
                // listens before the first tool call. Each wait gives up after 60 s with an
                // OperationCanceledException.
                WaitFor("[serve]");
                using var client = new McpStdioClient(url);
                await client.InitializeAsync();

                JsonNode isolated = await client.CallToolAsync("isolate_pipe_systems", new JsonObject { ["systems"] = new JsonArray("CW") });
                Assert.Contains("\"isolated\":true", (string)isolated["content"]![0]!["text"]!);
                // Substring(4) drops the 4-character "  ~ " prefix, leaving the changed element's
                // JSON. The expected ids come from the example model.
                JsonNode view = JsonNode.Parse(WaitFor("  ~ {\"id\":1,").Substring(4))!;
                Assert.Equal(new long[] { 4, 6, 7, 8 }, view["isolated"]!.AsArray().Select(i => (long)i!).ToArray());

                // "XX" is not in the model, so isolation must not complete and the reply must list
                // the abbreviations instead.
                JsonNode unknown = await client.CallToolAsync("isolate_pipe_systems", new JsonObject { ["systems"] = new JsonArray("CW", "XX") });
                string text = (string)unknown["content"]![0]!["text"]!;
                Assert.DoesNotContain("Isolation completed", text);
                // 8 is the length of "Result: ", so parsing starts at the JSON object that follows
                // it.
                JsonNode lists = JsonNode.Parse(text.Substring(text.IndexOf("Result: ") + 8))!;
                Assert.Equal("[\"XX\"]|[\"CW\"]|[\"CW\",\"HW\"]",
                    string.Join("|", lists["notFoundInModel"]!.ToJsonString(), lists["foundInModel"]!.ToJsonString(), lists["allInModel"]!.ToJsonString()));

                JsonNode reset = await client.CallToolAsync("reset_view_isolation", new JsonObject());
                Assert.Contains("Isolation has been reset.", (string)reset["content"]![0]!["text"]!);
                // After the reset the same element no longer carries an "isolated" key.
                Assert.Null(JsonNode.Parse(WaitFor("  ~ {\"id\":1,").Substring(4))!["isolated"]);
            }
            finally
            {
                // Standard input is closed first so the host can end by itself; after 30 s it is
                // killed so no process outlives the test.
                host.StandardInput.Close();
                if (!host.WaitForExit(30000)) host.Kill();
            }
        }
    }
}
