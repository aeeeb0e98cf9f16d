// Stand-in for the host CAD API: a drafting view.
namespace Autodesk.Revit.DB
{
    public class ViewDrafting : View
    {
        internal ViewDrafting() { ViewType = ViewType.DraftingView; }

        /// <summary>A new drafting view; the type must be a drafting view family type.</summary>
        public static ViewDrafting Create(Document document, ElementId viewFamilyTypeId)
        {
            if (!(document.GetElement(viewFamilyTypeId) is ViewFamilyType type) || type.ViewFamily != ViewFamily.Drafting)
                throw new Autodesk.Revit.Exceptions.ArgumentException("viewFamilyTypeId is not a valid drafting view family type.", "viewFamilyTypeId");
            int n = 1;
            while (System.Linq.Enumerable.Any(document.AllElements, e => e is View && e.Name == "Drafting " + n)) n++;
            var view = new ViewDrafting { Name = "Drafting " + n };
            view.typeId = viewFamilyTypeId;
            return document.AddElement(view);
        }
    }
}
