// Stand-in for the host CAD API: a field of an extensible storage schema.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Field
    {
        internal Field(Schema schema, string fieldName, Type valueType) { Schema = schema; FieldName = fieldName; ValueType = valueType; }

        public Schema Schema { get; }
        public string FieldName { get; }
        public Type ValueType { get; }
    }
}
