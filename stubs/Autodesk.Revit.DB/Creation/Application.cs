// Stand-in for the host CAD API: the application's factory for sets and bindings.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Application
    {
        internal Application() { }

        public CategorySet NewCategorySet() => new CategorySet();
        public InstanceBinding NewInstanceBinding(CategorySet categorySet) => new InstanceBinding(categorySet);
        public TypeBinding NewTypeBinding(CategorySet categorySet) => new TypeBinding(categorySet);
    }
}
