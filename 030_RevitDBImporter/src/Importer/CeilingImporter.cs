/*
 * Sets up the shared type importer for Revit ceilings by passing CeilingType and the ceilings
 * category to the base class; changing an element's type does nothing here.
 */
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Common;
using Revit = Autodesk.Revit;

namespace RevitDBImporter.Importer
{
    public class CeilingImporter : TypeImporter
    {
        public CeilingImporter(Document revitDocument, TransactionGroup transactionGroup)
            : base(revitDocument, typeof(CeilingType), BuiltInCategory.OST_Ceilings, transactionGroup)
        {
        }

        protected override void ChangeElementType(Element element, HostObjAttributes elementType)
        {
        }
    }
}
