// Stand-in for the host CAD API: printing; the stand-in prints nothing and writes what it would print to the console.
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private PrintManager printManager;

        public PrintManager PrintManager => printManager ?? (printManager = new PrintManager());

        public bool Print(ViewSet views)
        {
            Console.WriteLine("[Print] " + PrintManager.PrinterName + ": " + string.Join(", ", views.items.Select(v => v.Name)));
            return true;
        }
    }
}
