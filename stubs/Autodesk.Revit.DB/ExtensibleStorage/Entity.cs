// Stand-in for the host CAD API: the values of one schema stored on an element.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Entity
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Entity() { }
        /// <summary>
        /// A null schema gives an invalid entity in this stub, whereas the host API throws
        /// ArgumentNullException for it.
        /// </summary>
        public Entity(Schema schema) { Schema = schema; }

        public Schema Schema { get; }
        public bool IsValid() => Schema != null;

        public void Set<FieldType>(string fieldName, FieldType value) => Set(FieldOf(fieldName), value);

        public void Set<FieldType>(Field field, FieldType value)
        {
            if (field == null || field.Schema != Schema)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The field does not belong to the entity's schema.", "field");
            if (!field.ValueType.IsAssignableFrom(typeof(FieldType)))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The value type does not match the field type " + field.ValueType.Name + ".", "value");
            values[field.FieldName] = value;
        }

        public FieldType Get<FieldType>(string fieldName) => Get<FieldType>(FieldOf(fieldName));

        public FieldType Get<FieldType>(Field field)
        {
            if (field == null || field.Schema != Schema)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The field does not belong to the entity's schema.", "field");
            if (values.TryGetValue(field.FieldName, out object v)) return (FieldType)v;
            if (typeof(FieldType) == typeof(ElementId)) return (FieldType)(object)ElementId.InvalidElementId;
            if (typeof(FieldType) == typeof(string)) return (FieldType)(object)"";
            return default(FieldType);
        }

        private Field FieldOf(string fieldName)
        {
            if (Schema == null) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The entity is not valid.");
            return Schema.GetField(fieldName) ?? throw new Autodesk.Revit.Exceptions.ArgumentException("No field named " + fieldName + " in the schema.", "fieldName");
        }
    }
}
