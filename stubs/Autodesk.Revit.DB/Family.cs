// Stand-in for the host CAD API: a family loaded into the project; its types are FamilySymbol elements.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Family : Element
    {
        internal Family() { }

        public Category FamilyCategory => Category;

        public ISet<ElementId> GetFamilySymbolIds() =>
            new HashSet<ElementId>(Document.AllElements.OfType<FamilySymbol>().Where(s => s.familyId == Id).Select(s => s.Id));
    }
}
