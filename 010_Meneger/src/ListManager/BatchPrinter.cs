/*
 * Groups sheets by the size of their largest title block and prints each group as one job. Sort
 * rebuilds Formats from ListsToPrint, using one SheetFormat key per distinct height and width.
 * Print then walks those groups and, for each one, switches the printer, paper size and
 * orientation before sending its ViewSet. Sort has to run before Print. Every group's Format must
 * be filled in by then, because Print reads the printer settings from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Meneger;

namespace ListManager
{
    public class BatchPrinter
    {
        public List<ListProperties> ListsToPrint { get; set; }
        public Document Document { get; private set; }
        /// <summary>
        /// Keyed by SheetFormat instances; Sort finds a key by comparing Height and Width values,
        /// not by key identity, and adds one only when no match exists.
        /// </summary>
        public Dictionary<FormatedViewSheetSet.SheetFormat, FormatedViewSheetSet> Formats { get; set; }

        public BatchPrinter(Document doc)
        {
            Document = doc;
        }

        /// <summary> Sorts sheets by size </summary>
        public void Sort()
        {
            // Clearing first drops groups from an earlier Sort, and it requires Formats to be
            // assigned already.
            Formats.Clear();
            
            foreach (ListProperties lists in ListsToPrint)
            {
                double height = GetSheetHeight(lists.List);
                double width = GetSheetWidth(lists.List);
                
                // Sizes are Revit internal units compared with exact equality, so two title blocks
                // that differ by any rounding land in separate groups.
                var formats = Formats.Keys.Where(fvs => fvs.Height == height && fvs.Width == width);
                FormatedViewSheetSet.SheetFormat sheetFormat;
                if (formats.Count() > 0)
                {    
                    sheetFormat = formats.First();
                }
                else
                {
                    sheetFormat = new FormatedViewSheetSet.SheetFormat()
                    {
                        Height = height,
                        Width = width,
                        Name = GetFormatName(UnitUtils.ConvertFromInternalUnits(height, DisplayUnitType.DUT_MILLIMETERS),
                                               UnitUtils.ConvertFromInternalUnits(width, DisplayUnitType.DUT_MILLIMETERS))
                    };
                    Formats.Add(sheetFormat, new FormatedViewSheetSet());
                }
                Formats[sheetFormat].Sheets.Insert(lists.List);
            }
        }

        public void Print()
        {
            // With nothing sorted there is nothing to print; this return also keeps the
            // first-sheet lookup below away from an empty dictionary.
            if (Formats.Count() == 0)
                return;
            
            // The document comes from the first sheet of the first group, not from the Document
            // property, so that group's ViewSet must hold at least one sheet.
            ViewSetIterator iterator = Formats.First().Value.Sheets.ForwardIterator();
            iterator.MoveNext();
            Document doc = (iterator.Current as ViewSheet).Document;
            PrintManager printManager = doc.PrintManager;

            foreach (FormatedViewSheetSet fvs in Formats.Values)
            {
                // All groups share one PrintManager, so each group's driver, paper size and
                // orientation replace the settings of the group before it.
                printManager.SelectNewPrintDriver(fvs.Format.PrinterName); // Необходимые поля
                printManager.PrintSetup.CurrentPrintSetting.PrintParameters.PaperSize = fvs.Format.PrintParameters.PaperSize;
                printManager.PrintSetup.CurrentPrintSetting.PrintParameters.PageOrientation = fvs.Format.PrintParameters.PageOrientation;

                doc.Print(fvs.Sheets);
            }

        }

        public string GetFormatName(double height, double width)
        {
            return string.Format("{0}x{1}", height, width);
        }
        
        /// <summary> Gets the height of a sheet </summary>
        public double GetSheetHeight(ViewSheet sheet)
        {
            // Each sheet must carry a title block, because GetTitleBlock returns null when it
            // finds none on the sheet.
            FamilyInstance titleBlock = GetTitleBlock(sheet);

            double height = 0;
            // A missing SHEET_HEIGHT parameter leaves the height at zero.
            Parameter titleBlockHeight = titleBlock.get_Parameter(BuiltInParameter.SHEET_HEIGHT);
            if (titleBlockHeight != null)
            {
                height = titleBlockHeight.AsDouble();
            }
            return height;
        }
        /// <summary> Gets the width of a sheet </summary>
        public double GetSheetWidth(ViewSheet sheet)
        {
            FamilyInstance titleBlock = GetTitleBlock(sheet);

            double width = 0;
            Parameter titleBlockWidth = titleBlock.get_Parameter(BuiltInParameter.SHEET_WIDTH);
            if (titleBlockWidth != null)
            {
                width = titleBlockWidth.AsDouble();
            }
            return width;
        }

        private FamilyInstance GetTitleBlock(ViewSheet sheet)
        {
            FamilyInstance titleBlock = null;

            // The collector is limited to elements in the sheet's own view and filtered to the
            // title block category.
            ICollection<Element> titleBlocksOnSheet = new FilteredElementCollector(sheet.Document, sheet.Id)
                                      .OfCategory(BuiltInCategory.OST_TitleBlocks)
                                      .ToElements();

            double height = 0;
            double width = 0;

            foreach (Element elt in titleBlocksOnSheet)
            {
                if (elt.Category.Id.IntegerValue == (int)BuiltInCategory.OST_TitleBlocks || elt is FamilyInstance)
                {
                    // These calls assume that every collected title block exposes both size
                    // parameters.
                    double curHeight = elt.get_Parameter(BuiltInParameter.SHEET_HEIGHT).AsDouble();
                    double curWidth = elt.get_Parameter(BuiltInParameter.SHEET_WIDTH).AsDouble();
                    // A block is kept only if it is at least as tall and as wide as the current
                    // best. With 420x297 then 841x594 the second wins, but a 300x900 block after
                    // it would not, so the result can depend on collector order.
                    if (height <= curHeight && width <= curWidth)
                    {
                        height = curHeight;
                        width = curWidth;

                        titleBlock = elt as FamilyInstance;
                    }

                }
            }

            return titleBlock;
        }
    }
}
