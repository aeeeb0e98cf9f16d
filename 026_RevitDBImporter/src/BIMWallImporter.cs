/*
 * Wall importer: the category is OST_Walls and the type class is WallType. An instance's type is
 * read through Wall.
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
    public class BIMWallImporter : BIMImporter
    {
        public BIMWallImporter(ExternalCommandData commandData, Buildup buildupToImport) : base (commandData, BuiltInCategory.OST_Walls, typeof(WallType), buildupToImport)
        {
        }

        protected override HostObjAttributes getElementType(Element element)
        {
            // An element that is not a Wall makes the cast yield null, and reading WallType then
            // throws NullReferenceException.
            return (element as Wall).WallType;
        }
    }
}
