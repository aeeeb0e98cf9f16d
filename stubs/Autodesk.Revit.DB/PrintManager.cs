// Stand-in for the host CAD API: a document's printer choice and print setup.
namespace Autodesk.Revit.DB
{
    public class PrintManager
    {
        internal PrintManager() { }

        public string PrinterName { get; private set; } = "";
        public PrintSetup PrintSetup { get; } = new PrintSetup();

        public void SelectNewPrintDriver(string printerName) { PrinterName = printerName; }
    }
}
