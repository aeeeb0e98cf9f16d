using System;
using Autodesk.Revit.UI;
using RevitUtilities.App;
using TalneNo.Quality;

namespace RevitUtilities.UI
{
    /// <summary>
    /// A ribbon tab of the host, created by the running application.
    /// </summary>
    public class EBRevitRibbonTab
    {
        private EBRevitRibbonTab(UIControlledApplication inRvtUIControlledApplication, string inTabName)
        {
            RvtUIControlledApplication = inRvtUIControlledApplication;
            TabName = inTabName;
        }

        /// <summary>
        /// Null when the application has not started or the host refuses the tab.
        /// </summary>
        public static EBRevitRibbonTab CreateRibbonTab(string inTabName)
        {
            UIControlledApplication lRvtApplication = EBRevitApplication.sRevitApplication?.mRvtUIControlledApplication;
            if (lRvtApplication == null)
                return null;
            try
            {
                lRvtApplication.CreateRibbonTab(inTabName);
            }
            catch (Exception e)
            {
                EBLog.LogException(e);
                return null;
            }
            return new EBRevitRibbonTab(lRvtApplication, inTabName);
        }

        public EBRevitRibbonPanel CreatePanel(string inPanelName)
        {
            return new EBRevitRibbonPanel(RvtUIControlledApplication.CreateRibbonPanel(TabName, inPanelName));
        }

        public string TabName { get; }
        public UIControlledApplication RvtUIControlledApplication { get; }
    }
}
