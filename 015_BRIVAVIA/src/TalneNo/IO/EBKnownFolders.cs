using System;
using System.IO;

namespace TalneNo.IO
{
    /// <summary>
    /// Resolves the per-user known folders.
    /// </summary>
    public static class EBKnownFolders
    {
        /// <summary>
        /// The folder's path, without a trailing separator. Where the shell's known folder call is
        /// missing (not Windows), the folder of that name under the user's home.
        /// </summary>
        public static string GetPath(EBKnownFolder inFolder)
        {
            try
            {
                return EBFolders.KnownFolderPath(inFolder);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                string lHome = Environment.GetEnvironmentVariable("HOME") ?? Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                return Path.Combine(lHome, inFolder.ToString());
            }
        }
    }
}
