// Stand-in for the host CAD API: a binding of a parameter to the elements of some categories.
namespace Autodesk.Revit.DB
{
    public abstract class ElementBinding : Binding
    {
        protected ElementBinding(CategorySet categories) { Categories = categories ?? new CategorySet(); }

        public CategorySet Categories { get; set; }

        /// <summary>Whether the bound parameter goes on this element (instances or types of the categories).</summary>
        internal abstract bool Applies(Element element);
    }
}
