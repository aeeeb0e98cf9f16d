// Stand-in for the host CAD API: builds an extensible storage schema.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Schema schema;

        public SchemaBuilder(Guid guid) { schema = new Schema(guid, ""); }

        public SchemaBuilder SetSchemaName(string name) { schema.SchemaName = name; return this; }
        public SchemaBuilder SetReadAccessLevel(AccessLevel level) { schema.ReadAccessLevel = level; return this; }
        public SchemaBuilder SetWriteAccessLevel(AccessLevel level) { schema.WriteAccessLevel = level; return this; }

        public FieldBuilder AddSimpleField(string fieldName, Type fieldType)
        {
            var field = new Field(schema, fieldName, fieldType);
            schema.fields.Add(field);
            return new FieldBuilder(field);
        }

        public Schema Finish() => Schema.Register(schema);
    }
}
