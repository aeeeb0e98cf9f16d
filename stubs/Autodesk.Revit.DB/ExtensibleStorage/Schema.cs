// Stand-in for the host CAD API: an extensible storage schema; schemas are known to the session once built or read from a model.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> registered = new Dictionary<Guid, Schema>();
        internal readonly List<Field> fields = new List<Field>();

        internal Schema(Guid guid, string name) { GUID = guid; SchemaName = name; }

        public Guid GUID { get; }
        public string SchemaName { get; internal set; }

        public static Schema Lookup(Guid guid) { lock (registered) return registered.TryGetValue(guid, out Schema s) ? s : null; }
        public Field GetField(string fieldName) => fields.FirstOrDefault(f => f.FieldName == fieldName);
        public IList<Field> ListFields() => fields.ToList();

        /// <summary>Makes the schema known to the session; an existing schema of the same GUID is kept.</summary>
        internal static Schema Register(Schema schema)
        {
            lock (registered)
            {
                if (registered.TryGetValue(schema.GUID, out Schema existing)) return existing;
                registered[schema.GUID] = schema;
                return schema;
            }
        }
    }

    public enum AccessLevel { Public = 1, Vendor = 2, Application = 3 }
}
