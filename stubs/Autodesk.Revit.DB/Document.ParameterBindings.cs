// Stand-in for the host CAD API: the document's parameter bindings.
namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private BindingMap parameterBindings;

        public BindingMap ParameterBindings => parameterBindings ?? (parameterBindings = new BindingMap(this));
    }
}
