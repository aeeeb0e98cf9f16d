/*
 * Runs the server end to end through McpStdioClient. Each test starts its own server process and
 * points it at a loopback port where nothing listens, so any tool call that reaches the bridge
 * fails the same way every time. The tests check the server name and tool list, the refusal of an
 * empty system list, and the message reported when the bridge cannot be reached.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

namespace RevitMcpServer.Tests
{
    public class RevitToolsTests
    {
        /// <summary>A loopback address on a free port where nothing listens.</summary>
        internal static string UnusedBridgeUrl()
        {
            // Port 0 makes the OS choose a free port. Stopping the listener right away leaves that
            // port closed, so connections to it are refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port;
        }

        [Fact]
        public async Task ListsBothTools()
        {
            using var client = new McpStdioClient(UnusedBridgeUrl());
            JsonNode init = await client.InitializeAsync();
            Assert.Equal("RevitMcpServer", (string?)init["result"]!["serverInfo"]!["name"]);

            JsonNode list = await client.RequestAsync("tools/list");
            // Names are sorted before comparing, so the order in which the server lists its tools
            // does not matter.
            var names = list["result"]!["tools"]!.AsArray().Select(t => (string?)t!["name"]).OrderBy(n => n).ToArray();
            Assert.Equal(new[] { "isolate_pipe_systems", "reset_view_isolation" }, names);
        }

        [Fact]
        public async Task EmptySystemListIsRefused()
        {
            using var client = new McpStdioClient(UnusedBridgeUrl());
            await client.InitializeAsync();
            // An empty systems array is rejected with an isError result, not with a JSON-RPC
            // error.
            JsonNode result = await client.CallToolAsync("isolate_pipe_systems", new JsonObject { ["systems"] = new JsonArray() });
            Assert.True((bool?)result["isError"]);
            Assert.Contains("You must specify at least one system abbreviation.", (string?)result["content"]![0]!["text"]);
        }

        [Fact]
        public async Task MissingBridgeReportsNoConnection()
        {
            using var client = new McpStdioClient(UnusedBridgeUrl());
            await client.InitializeAsync();
            // A single abbreviation passes the empty-list check, so the server tries the bridge
            // and reports the connection failure text.
            JsonNode result = await client.CallToolAsync("isolate_pipe_systems", new JsonObject { ["systems"] = new JsonArray("CW") });
            Assert.True((bool?)result["isError"]);
            Assert.Contains("Nije moguce uspostaviti vezu sa Revit-om.", (string?)result["content"]![0]!["text"]);
        }
    }
}
