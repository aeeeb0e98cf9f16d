using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// Shared names, folders and addresses of the ValdeFen plugin. The catalogue's base address is a
    /// setting: the environment variable VALDEFEN_BASE_URL, else the default below.
    /// </summary>
    public static class Constants
    {
        public const string PLUGIN_VERSION = "1.0.0";
        public const int PLATFORM_ID = 1;

        public static string VALDEFEN_BASE_URL
        {
            get
            {
                string url = Environment.GetEnvironmentVariable("VALDEFEN_BASE_URL");
                if (string.IsNullOrEmpty(url)) url = "http://localhost:8080/";
                return url.EndsWith("/") ? url : url + "/";
            }
        }

        public static string VALDEFEN_APP_URL => VALDEFEN_BASE_URL;
        public static string VALDEFEN_API_URL => VALDEFEN_BASE_URL + "api/v1/";
        public static string PLUGIN_URL => VALDEFEN_APP_URL + "plugin/";

        public const string UNIQE_MATERIAL_IDENTIFIER_PARAMETER = "ValdeFen UUID";
        public const string PROJECT_IDENTIFIER_PARAMETER = "ValdeFen Project ID";
        public const string DEFAUTL_SHARED_PARAMETER_FILE_NAME = "ValdeFenSharedParameters.txt";
        public const string SHARED_PARAMETER_GROUP = "ValdeFen";

        static string AppFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ValdeFen") + Path.DirectorySeparatorChar;
        public static string LOGS_FOLDER => AppFolder + "Logs" + Path.DirectorySeparatorChar;
        public const string ERROR_LOG_FILE = "errors.log";
        public static string INSTALLERS_DONWLOAD_FOLDER => AppFolder + "Installers" + Path.DirectorySeparatorChar;
        public static string BROWSER_CACHE_FOLDER => AppFolder + "Cache";
        public static string FAMILIES_FOLDER => AppFolder + "Families" + Path.DirectorySeparatorChar;

        /// <summary>
        /// Id of the project open in the host, as the catalogue knows it; set when a project is loaded.
        /// </summary>
        public static string CurrentProjectId { get; private set; } = "";

        public static void CURRENT_PROJECT_ID(string id)
        {
            CurrentProjectId = id;
        }
    }
}
