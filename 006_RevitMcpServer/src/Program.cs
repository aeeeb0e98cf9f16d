/*
 * Runs a stdio tool server that forwards two tool calls to an HTTP bridge listener on the local
 * machine and relays its replies. Each tool method checks its input, then calls CallAsync, which
 * posts a JSON command envelope to the bridge's /command endpoint. CallAsync turns connection
 * failures, timeouts and bridge-reported errors into McpException. Main must set BridgeUrl before
 * the host starts, because every CallAsync call reads that shared static URL.
 */
using ModelContextProtocol;
using ModelContextProtocol.Server;
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.ComponentModel;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace RevitMcpServer
{
    public static class BridgeClient
    {
        /// <summary>
        /// URL of the RevitMcpBridge listener running inside the Revit add-in.
        /// Can be overridden with the REVIT_BRIDGE_URL environment variable.
        /// </summary>
        public static string BridgeUrl { get; set; } = "http://127.0.0.1:61611";

        /// <summary>
        /// One client is shared by every call. After 20 seconds a pending request is cancelled,
        /// which surfaces as the TaskCanceledException caught below.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

        public static async Task<string> CallAsync(string command, object? payload = null)
        {
            // Builds an envelope such as {"command":"reset_view_isolation","payload":{}}. A null
            // payload becomes an empty object, so the bridge always receives a payload field.
            string requestJson = JsonSerializer.Serialize(new {
                command = command,
                payload = payload ?? new {}
            });

            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = await Http.PostAsync(BridgeUrl + "/command",
                    new StringContent(requestJson, Encoding.UTF8, "application/json"));
            }
            catch (HttpRequestException)
            {
                throw new McpException("Nije moguce uspostaviti vezu sa Revit-om. Proverite da li je Revit pokrenut i da li je RevitMcpBridge add-in ucitan.");
            }
            catch (TaskCanceledException)
            {
                throw new McpException("Revit nije odgovorio na vreme (timeout). Moguce je da je model velik ili da je Revit zauzet.");
            }

            // The HTTP status code is not inspected. Failure is detected only through a non-empty
            // "error" string in the body.
            string responseStr = await httpResponse.Content.ReadAsStringAsync();
            JsonNode? responseJson = JsonNode.Parse(responseStr);
            string? error = responseJson?["error"]?.GetValue<string>();
            if (!string.IsNullOrEmpty(error))
                throw new McpException(error);

            // Returns the "result" node re-serialized as JSON text. If the body has no result, the
            // literal "null" is returned instead.
            return responseJson?["result"]?.ToJsonString() ?? "null";
        }
    }

    [McpServerToolType]
    public static class RevitTools
    {
        [McpServerTool(Name = "isolate_pipe_systems")]
        [Description(
            "Isolates pipes and associated MEP equipment (fittings, valves, pumps) for the specified systems in the currently active Revit view. " +
            "Uses System Abbreviation codes to identify systems. Example abbreviations: CW (cold water), HW (hot water), HWR (hot water return), CWR (chilled water return). " +
            "One or multiple systems can be isolated at once. " +
            "Do NOT guess the abbreviation based on the system's common name - abbreviations vary between projects (e.g. Storm may be abbreviated as 'ST' or 'STR' depending on the project). " +
            "Always ask the user for the exact System Abbreviation before calling this tool, unless the abbreviation has already been confirmed earlier in the conversation. " +
            "When this tool is called, it validates the requested abbreviations against the System Abbreviations that actually exist in the current model. " +
            "If one or more requested abbreviations are not found, the tool returns three lists instead of performing the isolation: " +
            "(1) requested abbreviations that were NOT found in the model, " +
            "(2) requested abbreviations that WERE found in the model, " +
            "(3) all System Abbreviations that exist in the model. " +
            "Use these lists to offer the user clear options - e.g. proceed with only the matched systems, or pick a correct abbreviation from the full list - and call this tool again once confirmed. " +
            "After a successful isolation, let the user know they can request to reset the view back to its state before isolation. If they request this, call the 'reset_view_isolation' tool."
        )]
        public static async Task<string> IsolatePipeSystems(
            [Description("List of System Abbreviation codes for the systems to isolate, e.g. [\"CW\",\"HW\",\"HWR\"]")]
            string[] systems)
        {
            // Rejects a null or empty list before any request is sent to the bridge.
            if (systems == null || systems.Length == 0)
                throw new McpException("You must specify at least one system abbreviation.");

            string result = await BridgeClient.CallAsync("isolate_pipe_systems", new {
                systems = systems
            });
            // The bridge's reply is embedded verbatim. This method cannot tell a performed
            // isolation from the not-found lists, so the caller must read the result text.
            return "Isolation requested for systems: " + string.Join(", ", systems) + ". If the result lists abbreviations not found in the model, no isolation was performed. Result: " + result;
        }

        [McpServerTool(Name = "reset_view_isolation")]
        [Description(
            "Cancels the active temporary isolation in the current Revit view and restores visibility of all elements. " +
            "Use this after the user has finished reviewing the isolated systems."
        )]
        public static async Task<string> ResetViewIsolation()
        {
            // The bridge's result is discarded. The success message is returned whenever CallAsync
            // does not throw.
            await BridgeClient.CallAsync("reset_view_isolation");
            return "Isolation has been reset. All elements are now visible.";
        }
    }

    class Program
    {
        static async Task Main(string[] args)
        {
            // The environment variable takes precedence. Otherwise this repeats BridgeUrl's
            // initializer value.
            BridgeClient.BridgeUrl = Environment.GetEnvironmentVariable("REVIT_BRIDGE_URL") ?? "http://127.0.0.1:61611";

            var builder = Host.CreateApplicationBuilder(args);
            // With no logging providers, nothing else writes to the console streams that the stdio
            // transport uses for protocol messages.
            builder.Logging.ClearProviders();
            
            builder.Services
                .AddMcpServer()
                .WithStdioServerTransport()
                .WithToolsFromAssembly();

            await builder.Build().RunAsync();
        }
    }
}
