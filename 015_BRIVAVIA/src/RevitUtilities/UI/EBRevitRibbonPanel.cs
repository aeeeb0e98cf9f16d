using System;
using System.IO;
using Autodesk.Revit.UI;
using RevitUtilities.App;
using RevitUtilities.Commands;
using TalneNo.Datas;
using TalneNo.IO;
using TalneNo.Quality;

namespace RevitUtilities.UI
{
    /// <summary>
    /// A ribbon panel; each command becomes a button that the host runs by the command's class.
    /// </summary>
    public class EBRevitRibbonPanel
    {
        public EBRevitRibbonPanel(RibbonPanel inRvtRibbonPanel)
        {
            RvtRibbonPanel = inRvtRibbonPanel;
        }

        /// <summary>
        /// One pulldown for the group, holding a button for each of its commands.
        /// </summary>
        public PulldownButton AddPulldownButtonGroup(EBRevitCommandGroup inGroup)
        {
            PulldownButtonData lData = new PulldownButtonData(inGroup.GroupId, inGroup.GroupName);
            SetImages(lData, inGroup.GroupImageFileName, inGroup.GroupLargeImageFileName);
            PulldownButton lPulldown = (PulldownButton)RvtRibbonPanel.AddItem(lData);
            foreach (EBRevitCommand lCommand in inGroup.Commands)
            {
                lPulldown.AddPushButton(NewPushButtonData(lCommand));
            }
            return lPulldown;
        }

        private static PushButtonData NewPushButtonData(EBRevitCommand inCommand)
        {
            Type lType = inCommand.GetType();
            PushButtonData lData = new PushButtonData(inCommand.CommandId, inCommand.CommandName, lType.Assembly.Location, lType.FullName);
            lData.AvailabilityClassName = lType.FullName;
            lData.ToolTip = inCommand.CommandTooltip;
            if (!string.IsNullOrEmpty(inCommand.CommandHelpURL))
                lData.SetContextualHelp(new ContextualHelp(ContextualHelpType.Url, inCommand.CommandHelpURL));
            SetImages(lData, inCommand.CommandImageFileName, inCommand.CommandLargeImageFileName);
            return lData;
        }

        /// <summary>
        /// Images are files under the resources folder. A button whose images cannot be loaded
        /// (file missing, no WPF imaging) is added without them, and the failure is logged.
        /// </summary>
        private static void SetImages(ButtonData inData, string inImageFileName, string inLargeImageFileName)
        {
            try
            {
                LoadImages(inData, ImagePath(inImageFileName), ImagePath(inLargeImageFileName));
            }
            catch (Exception e)
            {
                EBLog.LogWarning("Ribbon images not loaded", new EBParameter("Button", inData.Name), new EBParameter("Reason", e.Message));
            }
        }

        private static void LoadImages(ButtonData inData, string inImagePath, string inLargeImagePath)
        {
            if (inImagePath != null)
                inData.Image = EBRevitApplication.NewBitmapImage(inImagePath);
            if (inLargeImagePath != null)
                inData.LargeImage = EBRevitApplication.NewBitmapImage(inLargeImagePath);
        }

        private static string ImagePath(string inFileName)
        {
            return string.IsNullOrEmpty(inFileName) ? null : Path.Combine(EBFolders.ApplicationResourcesFolderPath(), inFileName);
        }

        public RibbonPanel RvtRibbonPanel { get; }
    }
}
