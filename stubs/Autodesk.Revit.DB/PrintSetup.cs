// Stand-in for the host CAD API: the print setup of a document's print manager.
namespace Autodesk.Revit.DB
{
    public class PrintSetup
    {
        internal PrintSetup() { }

        public PrintSetting CurrentPrintSetting { get; } = new PrintSetting();
    }
}
