// Stand-in for the host CAD API: loading a family file into the project. A family file is a model file
// of the stand-in (see Document.cs) whose FamilySymbol elements are the family's types.
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        /// <summary>False (family null) when a family of the file's name is already loaded.</summary>
        public bool LoadFamily(string filename, out Family family)
        {
            CheckModifiable();
            string name = Path.GetFileNameWithoutExtension(filename);
            family = null;
            if (AllElements.OfType<Family>().Any(f => f.Name == name)) return false;
            var symbols = Load(Application, filename).AllElements.OfType<FamilySymbol>().ToList();
            family = AddElement(new Family { Name = name });
            family.category = symbols.Count > 0 ? symbols[0].category : BuiltInCategory.OST_GenericModel;
            foreach (FamilySymbol symbol in symbols)
            {
                var copy = (FamilySymbol)CopyElement(symbol, symbol.Name);
                copy.FamilyName = name;
                copy.familyId = family.Id;
            }
            return true;
        }
    }
}
