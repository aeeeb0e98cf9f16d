/*
 * Exposes the add-in's texts as properties; each read asks the resource manager at access time, so
 * it follows the current UI culture and yields null for a missing key.
 */
using System.Resources;

namespace DALVITIX
{
    /// <summary>The add-in's texts (RevitMgtText.resx).</summary>
    internal static class RevitMgtText
    {
        private static readonly ResourceManager Texts = new ResourceManager("DALVITIX.RevitMgtText", typeof(RevitMgtText).Assembly);

        internal static string OverWriteFile => Texts.GetString("OverWriteFile");
        internal static string ExistingFile => Texts.GetString("ExistingFile");
        internal static string CHMFileName => Texts.GetString("CHMFileName");
        internal static string OpenHelpFileError => Texts.GetString("OpenHelpFileError");
    }
}
