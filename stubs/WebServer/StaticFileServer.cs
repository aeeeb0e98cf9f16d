// Stand-in for the web back ends the add-ins call: serves the files of a folder over HTTP.
// A request for /a/b (any method) answers the first file that exists among: ROOT/a/b/QUERY.json
// (when the URL has a query string, used as is), ROOT/a/b, ROOT/a/b.json, ROOT/a/b/index.json,
// ROOT/a/b/index.html; else 404. Paths outside the root are refused.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace WebServer
{
    public sealed class StaticFileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string root;

        public StaticFileServer(string root, string prefix)
        {
            this.root = Path.GetFullPath(root);
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "WebServer" }.Start();
        }

        /// <summary>The file that answers a request path and query, or null.</summary>
        public string Resolve(string urlPath, string query)
        {
            string relative = Uri.UnescapeDataString(urlPath ?? "").TrimStart('/').Replace('/', Path.DirectorySeparatorChar);
            string path = Path.GetFullPath(Path.Combine(root, relative));
            if (!path.StartsWith(root, StringComparison.Ordinal)) return null;
            string q = Uri.UnescapeDataString((query ?? "").TrimStart('?'));
            var candidates = new[]
            {
                q.Length > 0 && q.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 ? Path.Combine(path, q + ".json") : null,
                path, path + ".json", Path.Combine(path, "index.json"), Path.Combine(path, "index.html")
            };
            foreach (string candidate in candidates)
                if (candidate != null && File.Exists(candidate)) return candidate;
            return null;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    string file = Resolve(context.Request.Url.AbsolutePath, context.Request.Url.Query);
                    Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " -> " + (file == null ? "404" : file.Substring(root.Length)));
                    if (file == null)
                    {
                        context.Response.StatusCode = 404;
                    }
                    else
                    {
                        byte[] body = File.ReadAllBytes(file);
                        context.Response.ContentType = file.EndsWith(".json") ? "application/json; charset=utf-8" : file.EndsWith(".html") ? "text/html; charset=utf-8" : "application/octet-stream";
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message);
                }
                finally
                {
                    try { context.Response.Close(); } catch (Exception) { }
                }
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
