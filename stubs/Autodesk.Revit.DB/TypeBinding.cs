// Stand-in for the host CAD API: a parameter bound to the types of some categories.
namespace Autodesk.Revit.DB
{
    public class TypeBinding : ElementBinding
    {
        public TypeBinding(CategorySet categorySet) : base(categorySet) { }

        internal override bool Applies(Element element) => element is ElementType && Categories.Contains(element.Category);
    }
}
