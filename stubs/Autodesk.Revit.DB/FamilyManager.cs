// Stand-in for the host CAD API: the parameters of a family document. The stand-in opens no family
// documents, so none is ever handed out; Set keeps the value on the parameter.
namespace Autodesk.Revit.DB
{
    public class FamilyManager
    {
        internal FamilyManager() { }

        public void Set(FamilyParameter familyParameter, string value) { familyParameter.value = value; }
    }
}
