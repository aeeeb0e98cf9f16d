using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SyleVel.PluginModelClasses;
using SyleVel.ValdeFenModelClasses;
using System;
using System.Collections.Generic;

namespace SyleVel.JSONDeserializer
{
    /// <summary>
    /// Reads and writes the JSON exchanged with the ValdeFen web page and API.
    /// </summary>
    public static class JsonDeserializer
    {
        /// <summary>
        /// Only reading uses this converter; the Serialize methods use default settings.
        /// </summary>
        static readonly JsonConverter[] converters = { new PropertyConverter() };

        public static Product DeserializeProductJson(string json) => JsonConvert.DeserializeObject<Product>(json, converters);

        public static IList<Product> DeserializeListOfProducts(string json) => JsonConvert.DeserializeObject<List<Product>>(json, converters);

        public static ImportCommand DeserializeImportCommand(string json) => JsonConvert.DeserializeObject<ImportCommand>(json, converters);

        public static string SerializeImportResult(ExternalEventResult result) => JsonConvert.SerializeObject(result);

        public static string SerializeProjectOverview(Overview overview) => JsonConvert.SerializeObject(overview);

        public static string SerializeProjectInfo(ProjectInfo projectInfo) => JsonConvert.SerializeObject(projectInfo);

        public static string SerializeImportedData(IDictionary<string, IList<ValdeFenProductUsage>> importedData) => JsonConvert.SerializeObject(importedData);

        public static string SerializePluginInfo(PluginInfo pluginInfo) => JsonConvert.SerializeObject(pluginInfo);

        public static string SerializeListOfSeletedGeometries(IList<ValdeFenGeometry> geometries) => JsonConvert.SerializeObject(geometries);

        /// <summary>
        /// Reads a property as ListValueProperty or BoundedValueProperty of bool, float, int or string,
        /// after its type and dataType.
        /// </summary>
        class PropertyConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType) => objectType == typeof(Property);
            public override bool CanWrite => false;

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                if (reader.TokenType == JsonToken.Null) return null;
                JObject jo = JObject.Load(reader);
                string dataType = (string)jo["dataType"];
                // A missing or unknown dataType reads the value as string.
                Type valueType = dataType == Common.PropertyDataType.BOOLEAN ? typeof(bool)
                               : dataType == Common.PropertyDataType.REAL ? typeof(float)
                               : dataType == Common.PropertyDataType.INTEGER ? typeof(int) : typeof(string);
                string type = (string)jo["type"];
                // With type RANGE and dataType REAL this gives BoundedValueProperty<float>; any
                // other type gives null.
                Type propertyType = type == Common.PropertyType.VALUE_LIST ? typeof(ListValueProperty<>).MakeGenericType(valueType)
                                  : type == Common.PropertyType.RANGE ? typeof(BoundedValueProperty<>).MakeGenericType(valueType)
                                  : null;
                // The plain case skips the serializer, so this converter is not applied again; the
                // generic types are not exactly Property, so CanConvert never loops on them.
                return propertyType == null ? jo.ToObject<Property>() : jo.ToObject(propertyType, serializer);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
        }
    }
}
