// Stand-in for the host CAD API: extensible storage entities kept in the model file with their element.
// Element data: "entities": [{"schema": guid, "name": "...", "fields": [{"name": "...", "type": "System.String", "value": ...}]}]
using System;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private static void WriteEntities(Element e, JObject o)
        {
            if (e.entities.Count == 0) return;
            var list = new JArray();
            foreach (Entity entity in e.entities.Values)
            {
                var fields = new JArray();
                foreach (Field f in entity.Schema.ListFields())
                {
                    entity.values.TryGetValue(f.FieldName, out object v);
                    fields.Add(new JObject { ["name"] = f.FieldName, ["type"] = f.ValueType.FullName, ["value"] = ValueToken(v) });
                }
                list.Add(new JObject { ["schema"] = entity.Schema.GUID.ToString(), ["name"] = entity.Schema.SchemaName, ["fields"] = fields });
            }
            o["entities"] = list;
        }

        private static void ReadEntities(Element e, JObject o)
        {
            e.entities.Clear();
            foreach (JObject eo in (JArray)o["entities"] ?? new JArray())
            {
                var guid = Guid.Parse((string)eo["schema"]);
                Schema schema = Schema.Lookup(guid);
                if (schema == null)
                {
                    var builder = new SchemaBuilder(guid).SetSchemaName((string)eo["name"] ?? "");
                    foreach (JObject fo in eo["fields"]) builder.AddSimpleField((string)fo["name"], FieldType((string)fo["type"]));
                    schema = builder.Finish();
                }
                var entity = new Entity(schema);
                foreach (JObject fo in eo["fields"])
                {
                    Field f = schema.GetField((string)fo["name"]);
                    JToken v = fo["value"];
                    if (f == null || v == null || v.Type == JTokenType.Null) continue;
                    entity.values[f.FieldName] = f.ValueType == typeof(ElementId) ? new ElementId((long)v) : v.ToObject(f.ValueType);
                }
                e.entities[guid] = entity;
            }
        }

        private static Type FieldType(string name) =>
            name == typeof(ElementId).FullName ? typeof(ElementId) : Type.GetType(name) ?? typeof(string);
    }
}
