/*
 * Starts external programs. One method opens Windows Explorer, optionally with a file selected.
 * The other runs an executable hidden, with its arguments joined by spaces, and can wait for it to
 * exit.
 */
using System.Diagnostics;

namespace TalneNo.Process
{
    public class EBProcessUtils
    {
        public static void StartExplorer(string inFileToSelect = "")
        {
            string args = "";
            if (!string.IsNullOrWhiteSpace(inFileToSelect))
            {
                // For b.txt the arguments are /e, /select, "b.txt". The quotes keep a path that
                // contains spaces together.
                args = string.Format("/e, /select, \"{0}\"", inFileToSelect);
            }

            System.Diagnostics.Process.Start(new ProcessStartInfo()
            {
                FileName = "explorer",
                Arguments = args
            });
        }
        

        public static bool StartProcess(string inProcessPath, string[] inArguments, bool waitForExit = true)
        {
            string args = "";
            // Arguments are joined with no quoting, so {"-a", "x"} gives "-a x ", and an argument
            // that contains a space becomes several arguments.
            foreach (string vArg in inArguments)
            {
                args += vArg;
                args += " ";
            }

            var process = System.Diagnostics.Process.Start(new ProcessStartInfo()
            {
                FileName = inProcessPath,
                Arguments = args,
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true
            }
            );
            // Process.Start returns null when it starts no new process, and this method reports
            // that as false.
            if (process != null)
            {
                if (waitForExit)
                    process.WaitForExit();
                return true;
            }
            return false;
        }
    }

}
