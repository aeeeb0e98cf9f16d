using TalneNo.IO;
using TalneNo.Quality;

namespace TalneNo.Application
{
    /// <summary>
    /// Base of an application: sets up its folders and its log from the settings.
    /// </summary>
    public class EBApplication
    {
        /// <summary>
        /// Names and folders of the application.
        /// </summary>
        public class EBApplicationSettings
        {
            public string ApplicationFolderPath { get; set; } = "";
            public string ApplicationName { get; set; } = "";
            public string ApplicationVariantName { get; set; } = "";
            public string ApplicationVendorName { get; set; } = "";
            public bool UseMyDocumentsApplicationFolder { get; set; }
            public bool UseVendorSubFolder { get; set; }
        }

        /// <summary>
        /// The folders come first, since the log is written in the data folder.
        /// </summary>
        protected void Initialise(EBApplicationSettings inAppSettings)
        {
            EBFolders.Initialise(inAppSettings);
            EBLog.Initialise(inAppSettings);
            EBLog.LogMessage("Application started", new Datas.EBParameter("Name", inAppSettings.ApplicationName),
                new Datas.EBParameter("Variant", inAppSettings.ApplicationVariantName),
                new Datas.EBParameter("Folder", inAppSettings.ApplicationFolderPath));
        }

        protected void Terminate()
        {
            EBLog.LogMessage("Application terminated");
        }
    }
}
