/*
 * Reports the plugin and host versions as JSON. The plugin version and platform id come from fixed
 * constants. The four platform fields are read from the stored Revit Application on every get, so
 * they show the running host at the moment of serialization.
 */
using Autodesk.Revit.ApplicationServices;
using Common;
using Newtonsoft.Json;

namespace SyleVel.PluginModelClasses
{
    public class PluginInfo
    {
        /// <summary>
        /// This is the host the platform getters read from. If it is null, those getters throw when
        /// the object is serialized.
        /// </summary>
        Application application;
        public PluginInfo(Application application)
        {
            this.application = application;
        }

        [JsonProperty("version_number")]
        public string VersionNumber
        {
            get
            {
                return Constants.PLUGIN_VERSION;
            }
        }
        [JsonProperty("platform_id")]
        public int PlatformId
        {
            get
            {
                return Constants.PLATFORM_ID;
            }
        }
        [JsonProperty("platform_version_name")]
        public string PlatformVersionName
        {
            get {
                return application.VersionName;
            }
        }
        [JsonProperty("platform_version_number")]
        public string PlatformVersionNumber
        {
            get {
                return application.VersionNumber;
            }
        }
        [JsonProperty("platform_version_build")]
        public string PlatformVersionBuild
        {
            get {
                return application.VersionBuild;
            }
        }
        [JsonProperty("platform_language")]
        public string PlatformVersionLanguage
        {
            get
            {
                // Emits the text form of the application's language value, under the key
                // platform_language.
                return application.Language.ToString();
            }
        }
    }
}
