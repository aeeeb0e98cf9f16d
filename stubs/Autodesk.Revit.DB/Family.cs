// Stand-in for the host CAD API: a family loaded into the project; its types are FamilySymbol elements.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class Family : Element
    {
        internal Family() { }

        public Category FamilyCategory => Category;

        /// <summary>The parameters of the family document (model file: "familyParameters": [{"name": "b",
        /// "group": "StructuralSectionGeometry" (a GroupTypeId member), "instance": false}]).</summary>
        internal readonly List<FamilyParameter> familyParameters = new List<FamilyParameter>();

        internal override void ReadData(JObject data)
        {
            familyParameters.Clear();
            foreach (JObject p in (JArray)data["familyParameters"] ?? new JArray())
                familyParameters.Add(new FamilyParameter
                {
                    Definition = new InternalDefinition { Name = (string)p["name"], groupTypeId = GroupTypeId.Named((string)p["group"]) },
                    IsInstance = (bool?)p["instance"] ?? false
                });
        }

        internal override void WriteData(JObject data)
        {
            if (familyParameters.Count == 0) return;
            data["familyParameters"] = new JArray(familyParameters.Select(p => new JObject
            {
                ["name"] = p.Definition.Name,
                ["group"] = GroupTypeId.NameOf(p.Definition.GetGroupTypeId()),
                ["instance"] = p.IsInstance
            }));
        }

        public ISet<ElementId> GetFamilySymbolIds() =>
            new HashSet<ElementId>(Document.AllElements.OfType<FamilySymbol>().Where(s => s.familyId == Id).Select(s => s.Id));
    }
}
