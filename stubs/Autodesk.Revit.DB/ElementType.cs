// Stand-in for the host CAD API: a type element (family types, system types, wall types, ...).
namespace Autodesk.Revit.DB
{
    public class ElementType : Element
    {
        internal ElementType() { }

        public string FamilyName { get; internal set; } = "";

        /// <summary>A copy of this type (parameters, values and class data) under a new name.</summary>
        public virtual ElementType Duplicate(string name)
        {
            Document.CheckModifiable();
            if (System.Linq.Enumerable.Any(Document.AllElements, e => e.GetType() == GetType() && e.category == category && e.Name == name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The name is already in use for this type.", "name");
            return (ElementType)Document.CopyElement(this, name);
        }

        internal override void ReadData(Newtonsoft.Json.Linq.JObject data) { FamilyName = (string)data["familyName"] ?? ""; }
        internal override void WriteData(Newtonsoft.Json.Linq.JObject data) { if (FamilyName != "") data["familyName"] = FamilyName; }
    }
}
