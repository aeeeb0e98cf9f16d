// Stand-in for the host CAD API: the categories of a document.
namespace Autodesk.Revit.DB
{
    public class Categories
    {
        internal Categories() { }

        public Category get_Item(BuiltInCategory categoryId) => Category.Get(categoryId);

        public System.Collections.IEnumerator GetEnumerator()
        {
            foreach (BuiltInCategory c in System.Enum.GetValues(typeof(BuiltInCategory)))
                if (c != BuiltInCategory.INVALID) yield return Category.Get(c);
        }
    }
}
