using System.Windows.Forms;
using Autodesk.Revit.DB;
using Common;
using P1.App.BussinessLogic;
using P1.App.BussinessLogic.Log;
using P1.App.BussinessLogic.Utiilities;
using P1.BussinessLogic.Database;
using P1.BussinessLogic.P1P.Model;
using P1P.BussinessLogic.P1P.Datamodel;
using Revit = Autodesk.Revit;

namespace RevitDBImporter.Importer
{
    /// <summary>
    /// Imports ceiling types: the base importer is bound to CeilingType and the OST_Ceilings
    /// category.
    /// </summary>
    public class CeilingImporter : TypeImporter
    {
        public CeilingImporter(Document revitDocument, TransactionGroup transactionGroup)
            : base(revitDocument, typeof(CeilingType), BuiltInCategory.OST_Ceilings, transactionGroup)
        {
        }

        /// <summary>
        /// Left empty on purpose, so ceiling elements keep their current type.
        /// </summary>
        protected override void ChangeElementType(Element element, HostObjAttributes elementType)
        {
        }
    }
}
