/*
 * Roof importer: the category is OST_Roofs and the type class is RoofType. An instance's type is
 * read through RoofBase.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using RevitDBImporter.Exceptions;
using RevitDBImporter.RevitDBManager;
using RevitDBImporter.Utils;
using Buildup = RevitDBImporter.RevitDBManager.Buildup;

namespace RevitDBImporter
{
    public class BIMRoofImporter : BIMImporter
    {
        public BIMRoofImporter(ExternalCommandData commandData, Buildup buildupToImport) : base(commandData, BuiltInCategory.OST_Roofs, typeof(RoofType), buildupToImport)
        {
        }

        protected override HostObjAttributes getElementType(Element element)
        {
            // An element that is not a RoofBase makes the cast yield null, and reading RoofType
            // then throws NullReferenceException.
            return (element as RoofBase).RoofType;
        }
    }
}
