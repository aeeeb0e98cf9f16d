// Stand-in for the host CAD API: a type of a loaded family.
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType
    {
        internal ElementId familyId = ElementId.InvalidElementId;

        internal FamilySymbol() { }

        public Family Family => Document?.GetElement(familyId) as Family;

        /// <summary>Whether the type can be placed (model file: "isActive": false for an inactive type).</summary>
        public bool IsActive { get; private set; } = true;

        public void Activate()
        {
            Document?.CheckModifiable();
            IsActive = true;
            Document?.MarkModified(this);
        }

        internal override void ReadData(JObject data)
        {
            base.ReadData(data);
            familyId = ModelJson.Id(data["familyId"]);
            IsActive = (bool?)data["isActive"] ?? true;
        }

        internal override void WriteData(JObject data)
        {
            base.WriteData(data);
            if (familyId != ElementId.InvalidElementId) data["familyId"] = familyId.Value;
            if (!IsActive) data["isActive"] = false;
        }
    }
}
