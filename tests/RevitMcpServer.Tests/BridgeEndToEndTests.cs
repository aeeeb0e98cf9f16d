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
        private const string Model = @"{""title"": ""Pipes"", ""activeView"": 1, ""elements"": [
  {""id"": 1, ""class"": ""View"", ""name"": ""Level 1""},
  {""id"": 2, ""class"": ""PipingSystemType"", ""name"": ""Domestic Cold Water"", ""parameters"": [{""builtIn"": ""RBS_SYSTEM_ABBREVIATION_PARAM"", ""type"": ""String"", ""value"": ""CW""}]},
  {""id"": 3, ""class"": ""PipingSystemType"", ""name"": ""Domestic Hot Water"", ""parameters"": [{""builtIn"": ""RBS_SYSTEM_ABBREVIATION_PARAM"", ""type"": ""String"", ""value"": ""HW""}]},
  {""id"": 4, ""class"": ""Pipe"", ""name"": ""Pipe CW"", ""typeId"": 2, ""curve"": [[0, 0, 10], [20, 0, 10]], ""parameters"": [{""builtIn"": ""RBS_SYSTEM_ABBREVIATION_PARAM"", ""type"": ""String"", ""value"": ""CW""}]},
  {""id"": 5, ""class"": ""Pipe"", ""name"": ""Pipe HW"", ""typeId"": 3, ""curve"": [[0, 5, 10], [20, 5, 10]], ""parameters"": [{""builtIn"": ""RBS_SYSTEM_ABBREVIATION_PARAM"", ""type"": ""String"", ""value"": ""HW""}]},
  {""id"": 6, ""class"": ""FamilyInstance"", ""name"": ""Elbow"", ""category"": ""OST_PipeFitting"", ""parameters"": [{""builtIn"": ""RBS_SYSTEM_ABBREVIATION_PARAM"", ""type"": ""String"", ""value"": ""CW""}]},
  {""id"": 7, ""class"": ""PipeInsulation"", ""name"": ""Insulation"", ""hostId"": 4, ""thickness"": 0.1},
  {""id"": 8, ""class"": ""FamilyInstance"", ""name"": ""Boiler"", ""category"": ""OST_MechanicalEquipment"", ""parameters"": [{""builtIn"": ""RBS_SYSTEM_ABBREVIATION_PARAM"", ""type"": ""String"", ""value"": ""CW, HW""}]},
  {""id"": 9, ""class"": ""Element"", ""name"": ""Wall"", ""category"": ""OST_Walls""}]}";

        private static string BuiltPath(string name) =>
            typeof(BridgeEndToEndTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == name).Value!;

        /// <summary>The host stand-in serves the bridge on a model of pipes in two systems; the MCP server is driven over stdio.</summary>
        [Fact]
        public async Task IsolatesOneSystem_ListsUnknownAbbreviations_AndResets()
        {
            string url = RevitToolsTests.UnusedBridgeUrl();
            string model = Path.Combine(Path.GetTempPath(), "pipes_" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(model, Model);
            string addin = Path.Combine(Path.GetDirectoryName(BuiltPath("RevitMcpBridge"))!, "RevitMcpBridge.addin");
            var info = new ProcessStartInfo("mono") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
            foreach (string arg in new[] { BuiltPath("Host"), "--addin", addin, "--model", model, "--serve" }) info.ArgumentList.Add(arg);
            info.Environment["REVIT_BRIDGE_URL"] = url;
            using var host = Process.Start(info)!;
            var lines = new BlockingCollection<string>();
            host.OutputDataReceived += (_, e) => { if (e.Data != null) lines.Add(e.Data); };
            host.BeginOutputReadLine();
            // The next output line that starts with the text (the host prints each changed element's JSON after "  ~ ").
            string WaitFor(string start) => lines.GetConsumingEnumerable(new CancellationTokenSource(60000).Token).First(l => l.StartsWith(start));
            try
            {
                WaitFor("[serve]");
                using var client = new McpStdioClient(url);
                await client.InitializeAsync();

                JsonNode isolated = await client.CallToolAsync("isolate_pipe_systems", new JsonObject { ["systems"] = new JsonArray("CW") });
                Assert.Contains("\"isolated\":true", (string)isolated["content"]![0]!["text"]!);
                JsonNode view = JsonNode.Parse(WaitFor("  ~ {\"id\":1,").Substring(4))!;
                Assert.Equal(new long[] { 4, 6, 7, 8 }, view["isolated"]!.AsArray().Select(i => (long)i!).ToArray());

                JsonNode unknown = await client.CallToolAsync("isolate_pipe_systems", new JsonObject { ["systems"] = new JsonArray("CW", "XX") });
                string text = (string)unknown["content"]![0]!["text"]!;
                JsonNode lists = JsonNode.Parse(text.Substring(text.IndexOf("Result: ") + 8))!;
                Assert.Equal("[\"XX\"]|[\"CW\"]|[\"CW\",\"HW\"]",
                    string.Join("|", lists["notFoundInModel"]!.ToJsonString(), lists["foundInModel"]!.ToJsonString(), lists["allInModel"]!.ToJsonString()));

                JsonNode reset = await client.CallToolAsync("reset_view_isolation", new JsonObject());
                Assert.Contains("Isolation has been reset.", (string)reset["content"]![0]!["text"]!);
                Assert.Null(JsonNode.Parse(WaitFor("  ~ {\"id\":1,").Substring(4))!["isolated"]);
            }
            finally
            {
                host.StandardInput.Close();
                if (!host.WaitForExit(30000)) host.Kill();
            }
        }
    }
}
