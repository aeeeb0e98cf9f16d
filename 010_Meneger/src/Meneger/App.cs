/*
 * Registers the sheet manager updater when Revit starts and triggers it on any change to ViewSheet
 * elements.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;


namespace Meneger
{
    [Regeneration(RegenerationOption.Manual)]
    public class App : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
           
            MenegerUpdater updater = new MenegerUpdater(application.ActiveAddInId);
            UpdaterRegistry.RegisterUpdater(updater);

            ElementClassFilter filter = new ElementClassFilter(typeof(ViewSheet));
            // The class filter limits the trigger to sheets; changes to other elements don't start
            // the updater.
            UpdaterRegistry.AddTrigger(updater.GetUpdaterId(), filter, Element.GetChangeTypeAny());


            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

    }
}
