// Stand-in for the web back ends the add-ins call: mono WebServer.exe --root DIR --prefix http://127.0.0.1:PORT/
// serves the files of DIR until standard input closes.
using System;

namespace WebServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string root = null, prefix = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--root") root = args[i + 1];
                else if (args[i] == "--prefix") prefix = args[i + 1];
            }
            if (root == null || prefix == null)
            {
                Console.Error.WriteLine("usage: mono WebServer.exe --root DIR --prefix http://127.0.0.1:PORT/");
                return 2;
            }
            using (new StaticFileServer(root, prefix))
            {
                Console.WriteLine("WebServer serving " + root + " at " + prefix);
                while (Console.In.ReadLine() != null) { }
            }
            return 0;
        }
    }
}
