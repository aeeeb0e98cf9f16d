/*
 * Holds one size group of sheets together with the format used to print it. Print takes the
 * document from the first sheet, selects the format's printer, copies its paper size and
 * orientation, and prints all sheets in one call. For that, Sheets must not be empty and Format
 * with its PrintParameters must be set beforehand.
 */
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ListManager
{
    public class FormatedViewSheetSet
    {
        public class SheetFormat
        {
            public string Name { get; set; }
            public double Height { get; set; }
            public double Width { get; set; }
            public string PrinterName { get; set; }
            public PrintParameters PrintParameters { get; set; }
        }

        public SheetFormat Format { get; set; }
        /// <summary>
        /// The set is created empty with the group; callers add sheets with Insert.
        /// </summary>
        public ViewSet Sheets { get; private set; }

        public FormatedViewSheetSet()
        {
            Sheets = new ViewSet();
        }

        public void Print()
        {
            IEnumerator enumerator = Sheets.GetEnumerator();
            enumerator.MoveNext();
            Document doc = (enumerator.Current as ViewSheet).Document;
            
            doc.PrintManager.SelectNewPrintDriver(Format.PrinterName); // Необходимые поля
            doc.PrintManager.PrintSetup.CurrentPrintSetting.PrintParameters.PaperSize = Format.PrintParameters.PaperSize;
            doc.PrintManager.PrintSetup.CurrentPrintSetting.PrintParameters.PageOrientation = Format.PrintParameters.PageOrientation;
            
            doc.Print(Sheets);
        }
    }
}
