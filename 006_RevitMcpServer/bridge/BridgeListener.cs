/*
 * Start opens the HttpListener and a background thread running Listen, which takes one connection
 * at a time and answers it in Answer on that thread. Answer queues the parsed body, raises the
 * ExternalEvent and blocks until Execute, run by the host, has filled the reply and set Done. Stop
 * closes the listener, which ends the Listen loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RevitMcpBridge
{
    /// <summary>
    /// Takes POST {url}/command requests {"command", "payload"} on its own thread, hands each into the
    /// host's API context through an ExternalEvent and answers {"result"} or {"error"} once the handler has run.
    /// </summary>
    internal sealed class BridgeListener : IExternalEventHandler
    {
        private sealed class Request
        {
            public JObject Body;
            public JObject Reply;
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
        }

        private readonly HttpListener http = new HttpListener();
        /// <summary>
        /// Filled on the listener thread and drained on the host's thread, hence a concurrent
        /// queue.
        /// </summary>
        private readonly ConcurrentQueue<Request> queue = new ConcurrentQueue<Request>();
        private readonly ExternalEvent externalEvent;

        public BridgeListener(string url)
        {
            // A listener prefix must end with '/'; the server posts to BridgeUrl + "/command".
            http.Prefixes.Add(url.TrimEnd('/') + "/");
            // The host calls Execute on this object when the event is raised.
            externalEvent = ExternalEvent.Create(this);
        }

        public void Start()
        {
            http.Start();
            new Thread(Listen) { IsBackground = true, Name = "RevitMcpBridge" }.Start();
        }

        public void Stop()
        {
            // A GetContext blocked in Listen then throws, and its catch ends the thread.
            http.Close();
            externalEvent.Dispose();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = http.GetContext(); }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { return; }
                // Answered on the same thread, so a second request waits until the first has its
                // reply.
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            JObject reply;
            try
            {
                if (context.Request.HttpMethod != "POST" || !context.Request.Url.AbsolutePath.EndsWith("/command"))
                    throw new InvalidOperationException("Expected POST /command.");
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                // Malformed JSON throws here and is answered as an error without raising the
                // event.
                var request = new Request { Body = JObject.Parse(body) };
                queue.Enqueue(request);
                externalEvent.Raise();
                // No timeout: the HTTP reply is held until the host runs Execute.
                request.Done.Wait();
                reply = request.Reply;
            }
            catch (Exception e)
            {
                reply = new JObject { ["error"] = e.Message };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>Runs the queued requests in the host's API context.</summary>
        public void Execute(UIApplication app)
        {
            // One Execute serves every queued request, including those of several Raise calls made
            // before it ran.
            while (queue.TryDequeue(out Request request))
            {
                try
                {
                    // A missing "command" reaches Run as null and is refused as unknown; a payload
                    // that is not a JSON object is passed as null.
                    request.Reply = new JObject { ["result"] = BridgeCommands.Run(app, (string)request.Body["command"], request.Body["payload"] as JObject) };
                }
                catch (Exception e)
                {
                    request.Reply = new JObject { ["error"] = e.Message };
                }
                request.Done.Set();
            }
        }

        public string GetName() => "RevitMcpBridge";
    }
}
