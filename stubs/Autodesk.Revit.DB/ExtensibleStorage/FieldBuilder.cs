// Stand-in for the host CAD API: sets up one field of a schema being built (the stand-in keeps no documentation).
namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class FieldBuilder
    {
        internal FieldBuilder() { }
        public FieldBuilder SetDocumentation(string documentation) => this;
    }
}
