using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SyleVel.PluginModelClasses;
using System;

namespace SyleVel.JSONDeserializer
{
    /// <summary>
    /// Reads an import command's data as TypeImportData when it has layers, else as SimpleImportData.
    /// </summary>
    public class CustomImportDataCoverter : JsonConverter
    {
        /// <summary>
        /// Also matches subclasses, so a TypeImportData target uses this converter too.
        /// </summary>
        public override bool CanConvert(Type objectType) => typeof(SimpleImportData).IsAssignableFrom(objectType);
        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            JObject jo = JObject.Load(reader);
            // Only the key's presence counts, in any case: "Layers": null still gives
            // TypeImportData.
            SimpleImportData data = jo.GetValue("layers", StringComparison.OrdinalIgnoreCase) != null ? new TypeImportData() : new SimpleImportData();
            // Populating through the same serializer keeps its converters for the members.
            serializer.Populate(jo.CreateReader(), data);
            return data;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
    }
}
