// Stand-in for the host CAD API: a drawing sheet; its number (built-in parameter SHEET_NUMBER) is unique in the document.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ViewSheet : View
    {
        internal ViewSheet()
        {
            category = BuiltInCategory.OST_Sheets;
            ViewType = ViewType.DrawingSheet;
        }

        public string SheetNumber
        {
            get => get_Parameter(BuiltInParameter.SHEET_NUMBER)?.AsString() ?? "";
            set
            {
                Document?.CheckModifiable();
                if (Document != null && Document.AllElements.OfType<ViewSheet>().Any(s => s != this && s.SheetNumber == value))
                    throw new Autodesk.Revit.Exceptions.ArgumentException("Sheet number is already in use.", "value");
                (get_Parameter(BuiltInParameter.SHEET_NUMBER) ?? AddParameter("Sheet Number", StorageType.String, BuiltInParameter.SHEET_NUMBER)).Set(value);
            }
        }
    }
}
