// Stand-in for the host CAD API: the temporary modes of a view (hide/isolate, temporary view properties).
namespace Autodesk.Revit.DB
{
    public class TemporaryViewModes
    {
        private readonly View view;

        internal TemporaryViewModes(View view) { this.view = view; }

        public bool IsModeActive(TemporaryViewMode mode) =>
            mode == TemporaryViewMode.TemporaryHideIsolate ? view.IsTemporaryHideIsolateActive()
            : mode == TemporaryViewMode.TemporaryViewProperties && view.GetTemporaryViewPropertiesId() != ElementId.InvalidElementId;

        public void DeactivateMode(TemporaryViewMode mode) => view.DisableTemporaryViewMode(mode);
    }
}
