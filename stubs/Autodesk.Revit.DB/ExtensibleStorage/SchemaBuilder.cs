// Stand-in for the host CAD API: builds an extensible storage schema.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Schema schema;

        public SchemaBuilder(Guid guid) { schema = new Schema(guid, ""); }

        public SchemaBuilder SetSchemaName(string name) { schema.SchemaName = name; return this; }
        /// <summary>
        /// Both access levels are ignored in this stub, whereas the host API keeps them on the
        /// finished schema.
        /// </summary>
        public SchemaBuilder SetReadAccessLevel(AccessLevel level) => this;
        public SchemaBuilder SetWriteAccessLevel(AccessLevel level) => this;

        public FieldBuilder AddSimpleField(string fieldName, Type fieldType)
        {
            schema.fields.Add(new Field(schema, fieldName, fieldType));
            return new FieldBuilder();
        }

        public Schema Finish() => Schema.Register(schema);
    }
}
