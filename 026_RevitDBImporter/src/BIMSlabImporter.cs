/*
 * Floor importer: the category is OST_Floors and the type class is FloorType. An instance's type
 * is read through Floor.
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
    public class BIMSlabImporter : BIMImporter
    {
        public BIMSlabImporter(ExternalCommandData commandData, Buildup buildupToImport) : base (commandData, BuiltInCategory.OST_Floors, typeof(FloorType), buildupToImport)
        {
        }

        protected override HostObjAttributes getElementType(Element element)
        {
            // An element that is not a Floor makes the cast yield null, and reading FloorType then
            // throws NullReferenceException.
            return (element as Floor).FloorType;
        }
    }
}
