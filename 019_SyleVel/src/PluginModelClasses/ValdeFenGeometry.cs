/*
 * Maps a geometry entry's JSON keys onto the plugin's property names.
 */
using Newtonsoft.Json;
using SyleVel.ValdeFenModelClasses;

namespace SyleVel.PluginModelClasses
{
    public class ValdeFenGeometry
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// The wording is swapped here: full_title fills Name and title fills ShortName, while
        /// thumbnail fills Icon and type fills Category.
        /// </summary>
        [JsonProperty("full_title")]
        public string Name { get; set; }

        [JsonProperty("title")]
        public string ShortName { get; set; }

        [JsonProperty("thumbnail")]
        public string Icon { get; set; }

        [JsonProperty("type")]
        public string Category { get; set; }
    }
}
