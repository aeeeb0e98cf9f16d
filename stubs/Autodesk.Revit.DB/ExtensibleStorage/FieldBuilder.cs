// Stand-in for the host CAD API: sets up one field of a schema being built.
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class FieldBuilder
    {
        private readonly Field field;
        internal FieldBuilder(Field field) { this.field = field; }
        public FieldBuilder SetDocumentation(string documentation) { field.Documentation = documentation; return this; }
    }
}
