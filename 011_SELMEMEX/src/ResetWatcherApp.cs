using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB;

public class ResetWatcherApp : IExternalApplication
{
    /// <summary>
    /// One flag tracks the active view; it is reseeded whenever the active view or document changes.
    /// </summary>
    private bool? _prevIsActive = null;
    private string _prevViewKey = null;

    public Result OnStartup(UIControlledApplication app)
    {
        app.Idling += OnIdling;
        return Result.Succeeded;
    }
    public Result OnShutdown(UIControlledApplication app)
    {
        app.Idling -= OnIdling;
        return Result.Succeeded;
    }

    private void OnIdling(object sender, IdlingEventArgs e)
    {
        var uiApp = sender as UIApplication;
        var uiDoc = uiApp?.ActiveUIDocument;
        if (uiDoc == null) return;

        // Try GraphicalView first, fallback to ActiveView
        View av = uiDoc.ActiveGraphicalView ?? uiDoc.ActiveView;
        if (av == null) return;

        // get current state
        bool current = av.TemporaryViewModes.IsModeActive(TemporaryViewMode.TemporaryHideIsolate);

        // The first tick, and the first tick after a view or document switch, only seeds the
        // baseline, so a view already off at startup never triggers the notice.
        string viewKey = av.Document.Title + "|" + av.UniqueId;
        if (_prevIsActive == null || viewKey != _prevViewKey)
        {
            _prevIsActive = current;
            _prevViewKey = viewKey;
            return;
        }

        // if it was active and now is not -> user likely clicked reset
        if (_prevIsActive == true && current == false)
        {
            TaskDialog.Show("Reset detektovan", "Korisnik je kliknuo Reset Temporary Hide/Isolate.");
        }

        // Record the state on every tick, not only after a transition, so the notice fires once
        // per on-to-off change and not again on later idle ticks while the mode stays off.
        _prevIsActive = current;
    }
}
