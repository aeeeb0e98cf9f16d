/*
 * Holds the project summary that is exchanged as JSON; each property's attribute maps it to a
 * snake_case key.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using System;

namespace SyleVel.PluginModelClasses
{
    public class Overview
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("author")]
        public string Author { get; set; }
        [JsonProperty("organization")]
        public string Organization { get; set; }
        [JsonProperty("number")]
        public string Number { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("issue_date")]
        public string IssueDate { get; set; }
        [JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// This is written under project_guid, not guid, so anything reading the JSON must use that
        /// key.
        /// </summary>
        [JsonProperty("project_guid")]
        //valdefen guid of current model
        public Guid Guid { get; set; }
    }
}
