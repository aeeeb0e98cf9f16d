/*
 * Wraps a Revit Document to collect elements with FilteredElementCollector, either by class or by
 * built-in category. It also formats internal values in the document's display units and selects
 * families by the category of their first symbol. Every query runs against the RvtDocument given
 * at construction, except GetFamiliesOfCategory, which takes its own Document.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitUtilities.Doc
{
    public class EBRevitDocument
    {
        //==============================================================================
        public EBRevitDocument(Document inRvtDocument)
        {
            RvtDocument = inRvtDocument;
        }

        /// <summary>
        /// Collects by typeof(T) through OfClass, then casts each element with as, in the order the
        /// collector returns them.
        /// </summary>
        public List<T> FindAllElements<T>() where T: class
        {
            List<T> lElements = new List<T>();

            FilteredElementCollector lCollector = new FilteredElementCollector(RvtDocument);
            IList<Element> lRvtElements = lCollector.OfClass(typeof(T)).ToElements();
            foreach (Element lRvtElement in lRvtElements)
            {
                lElements.Add(lRvtElement as T);
            }
            return lElements;
        }

        /// <summary>
        /// Category filtering does not check the type, so an element of the category that is not a
        /// T is added as a null entry. Callers using a narrower T than Element should expect nulls
        /// in the list.
        /// </summary>
        public List<T> FindAllElements<T>(BuiltInCategory inRvtBuiltInCategory) where T : class
        {
            List<T> lElements = new List<T>();

            FilteredElementCollector lCollector = new FilteredElementCollector(RvtDocument);
            IList<Element> lRvtElements = lCollector.OfCategory(inRvtBuiltInCategory).ToElements();
            foreach (Element lRvtElement in lRvtElements)
            {
                lElements.Add(lRvtElement as T);
            }
            return lElements;
        }


        /// <summary>
        /// Converts from Revit internal units into the unit the document displays for
        /// inForgeTypeId, then snaps the result to the format's Accuracy. For example, a converted
        /// 12.34 with Accuracy 0.1 gives 12.34/0.1 = 123.4, which rounds to 123, times 0.1 is 12.3.
        /// decimal.Round rounds halves to even, so 12.25 at 0.1 gives 12.2.
        /// </summary>
        public string UserValue(double internalValue, ForgeTypeId inForgeTypeId)
        {
            FormatOptions formatOptions = RvtDocument.GetUnits().GetFormatOptions(inForgeTypeId);
            ForgeTypeId unitTypeId = formatOptions.GetUnitTypeId();
            double newArea = UnitUtils.ConvertFromInternalUnits(internalValue, unitTypeId);

            decimal value = (decimal)newArea;
            decimal precision = (decimal)formatOptions.Accuracy;
            decimal rounded1 = decimal.Round(value / precision);
            decimal result = decimal.Multiply(rounded1, precision);

            // ToString uses the current culture, so the decimal separator follows the thread's
            // culture.
            return result.ToString();
        }


        /// <summary>
        /// A family matches only when it has at least one symbol and the element of the first
        /// symbol id has exactly that category; families without symbols never match.
        /// </summary>
        bool FamilyFirstSymbolCategoryEquals(Autodesk.Revit.DB.Family f, Autodesk.Revit.DB.BuiltInCategory bic)
        {
            var doc = f.Document;
            ISet<ElementId> familySymbolIds = f.GetFamilySymbolIds();
            Category cat = familySymbolIds.Count == 0
              ? null
              : doc.GetElement( familySymbolIds.First<ElementId>()).Category;

            return (cat != null) && cat.Id.IntegerValue.Equals( (int)bic );
        }

        /// <summary>
        /// The Where is lazy, so the collector runs each time the result is enumerated.
        /// </summary>
        public IEnumerable<Family> GetFamiliesOfCategory(Document doc, BuiltInCategory bic)
        {
              return new FilteredElementCollector(doc)
             .OfClass(typeof(Autodesk.Revit.DB.Family)).Cast<Family>()
             .Where<Family>( f => FamilyFirstSymbolCategoryEquals(f,bic) );
        }

        //==============================================================================
        public Document RvtDocument { get; private set; }
    }
}
