// Stand-in for the host CAD API: opening a loaded family as a family document. Its FamilyManager holds the family's
// parameters (model file: the Family's "familyParameters") and one FamilyType per type of the family.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        public FamilyManager FamilyManager { get; private set; }

        public Document EditFamily(Family loadedFamily)
        {
            if (activeTransaction != null)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The document has an open transaction: a family cannot be edited now.");
            if (loadedFamily?.Document != this)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The family is not loaded in this document.", "loadedFamily");
            var types = AllElements.OfType<FamilySymbol>().Where(s => s.familyId == loadedFamily.Id).Select(s => new FamilyType(s));
            return new Document(Application) { Title = loadedFamily.Name, IsFamilyDocument = true, FamilyManager = new FamilyManager(loadedFamily.familyParameters, types) };
        }
    }
}
