// Stand-in for the host CAD API: a parameter of a family document (reached through its FamilyManager).
namespace Autodesk.Revit.DB
{
    public class FamilyParameter
    {
        internal FamilyParameter() { }

        public Definition Definition { get; internal set; }
        public bool IsInstance { get; internal set; }
        internal object value;
    }
}
