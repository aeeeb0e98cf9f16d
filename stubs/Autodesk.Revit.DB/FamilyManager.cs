// Stand-in for the host CAD API: the parameters and types of a family document (Document.EditFamily);
// Set keeps the value on the parameter.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FamilyManager
    {
        internal FamilyManager() { }
        internal FamilyManager(IEnumerable<FamilyParameter> parameters, IEnumerable<FamilyType> types) { Parameters = parameters.ToList(); Types = types.ToList(); }

        public IList<FamilyParameter> Parameters { get; } = new List<FamilyParameter>();
        public IList<FamilyType> Types { get; } = new List<FamilyType>();

        public void Set(FamilyParameter familyParameter, string value) { familyParameter.value = value; }
    }
}
