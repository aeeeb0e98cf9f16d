/*
 * Lets the user pick pipes and returns them as Pipe objects; SelektovanjeCevi runs the pick with a
 * pipe filter and resolves each reference through SelektovanaCev.
 */
using Autodesk.Revit.UI;
using System.Collections.Generic;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace SELMEMEX.zajednicki
{
    public class Selekcija // SELMEMEX.zajednicki.Selekcija
    {
        public static Pipe SelektovanaCev(Autodesk.Revit.DB.Document doc, Reference selektovanaCev)
        {
            // The as cast yields null instead of throwing when the referenced element is not a
            // Pipe.
            Pipe cev = doc.GetElement(selektovanaCev) as Pipe;
            return cev;
        }

        public static List<Pipe> SelektovanjeCevi(UIDocument uidoc, Autodesk.Revit.DB.Document doc, string selectionText = "Select Pipes")
        {
            List<Pipe> sveSelektovaneCevi = new List<Pipe>();

                // PickObjects blocks until the user finishes; cancelling throws
                // OperationCanceledException, which is not caught here.
                IList<Reference> selektovaneCevi = uidoc.Selection.PickObjects(ObjectType.Element, new PipeSelectionFilter(), selectionText);

                foreach (Reference cevi in selektovaneCevi)
                {
                    Pipe cev = Selekcija.SelektovanaCev(doc, cevi);
                    sveSelektovaneCevi.Add(cev);
                }
            return sveSelektovaneCevi;
        }
    } //End of Selekcija class
}
