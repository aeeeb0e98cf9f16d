// Stand-in for the host CAD API: options of a DWG/DXF import.
namespace Autodesk.Revit.DB
{
    public class DWGImportOptions
    {
    }
}
