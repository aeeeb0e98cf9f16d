// Stand-in for the host CAD API: a drafting view.
namespace Autodesk.Revit.DB
{
    public class ViewDrafting : View
    {
        internal ViewDrafting() { ViewType = ViewType.DraftingView; }
    }
}
