// Stand-in for the host CAD API: a parameter bound to the instances of some categories.
namespace Autodesk.Revit.DB
{
    public class InstanceBinding : ElementBinding
    {
        public InstanceBinding(CategorySet categorySet) : base(categorySet) { }

        internal override bool Applies(Element element) => !(element is ElementType) && Categories.Contains(element.Category);
    }
}
