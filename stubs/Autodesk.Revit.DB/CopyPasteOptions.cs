// Stand-in for the host CAD API: options of a copy between documents.
namespace Autodesk.Revit.DB
{
    public class CopyPasteOptions
    {
        internal IDuplicateTypeNamesHandler handler;
        public void SetDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler handler) { this.handler = handler; }
    }
}
