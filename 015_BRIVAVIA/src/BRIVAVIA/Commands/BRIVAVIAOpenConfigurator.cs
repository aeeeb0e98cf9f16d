/*
 * Opens the BRIVAVIA configuration window from Revit ribbon commands. The abstract base keeps one
 * window instance in a static field that every command subclass shares. It creates the window on
 * demand, parents it to Revit's main window, updates the property manager and the dialog for the
 * requested parois id, then shows it modelessly. Closing the window clears the shared field, so
 * the next command builds a new one. The two concrete commands differ only in their id, resources,
 * images and the parois id they pass. Both are enabled only when an active non-family document is
 * open.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TalneNo.IO;
using TalneNo.Quality;
using BRIVAVIA.Dialogs;
using BRIVAVIA.Properties;

namespace BRIVAVIA.Commands
{
    public abstract class BRIVAVIAStartConfigurator : RevitUtilities.Commands.EBRevitCommand
    {
        /// <summary>
        /// Typed view over the shared static field: the cast returns the stored dialog, and null
        /// when no window is open. Being static on the base, it is the same slot for every command
        /// class.
        /// </summary>
        public static BRIVAVIA_Configurator2 sCurrentDlg
        {
            get { return (BRIVAVIA_Configurator2)sCurrentDlgObject; }
            set { sCurrentDlgObject = value; }
        }
        // Kept as object so that the command classes load where WPF is missing (Mono).
        internal static object sCurrentDlgObject;

        public BRIVAVIAStartConfigurator()
        {
        }
        /// <summary>
        /// Called by each command's EBExecute. The property manager is updated for the parois id
        /// before the dialog is forced to that kind and given its title and icon.
        /// </summary>
        protected void OpenConfigurator(string inParoisId, UIApplication inRvtUiApplication, string inWindowsTitle)
        {
            using(new EBWorkflow("Opening brivavia configuration dialog for parois " + inParoisId, false))
            {
                // An open window is reused rather than duplicated, so running a second command
                // while it is showing retargets the same window.
                if(sCurrentDlg == null)
                {
                    sCurrentDlg = new BRIVAVIA_Configurator2();
                }
                // Finds the WPF root visual behind Revit's main window handle and uses it as
                // owner, which keeps the dialog above Revit and minimised along with it.
                Window lRevitWindow = HwndSource.FromHwnd(inRvtUiApplication.MainWindowHandle).RootVisual as Window;
                sCurrentDlg.Owner = lRevitWindow;
                sCurrentDlg.Closed += SCurrentDlg_Closed;
                BRIVAVIAPropertyManager.Get().Update(inParoisId);
                sCurrentDlg.ForceParoisKind(inParoisId);
                sCurrentDlg.Title = inWindowsTitle;
                EBFolders.AssemblyPath(GetType());
                // The icon is read from the application's resources folder through an absolute
                // file Uri built from the combined path.
                System.Windows.Media.Imaging.BitmapImage lBitMapImage = new System.Windows.Media.Imaging.BitmapImage(new Uri(Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "img\\goto_catalogue-bois-constructions-logo.png")));
                sCurrentDlg.Icon = lBitMapImage;
                // Show is modeless: the call returns at once, so EBExecute reports success before
                // the user has finished configuring.
                sCurrentDlg.Show();
            }
        }

        /// <summary>
        /// A closed WPF window cannot be shown again, so the shared field is reset here and the
        /// next OpenConfigurator constructs a fresh dialog.
        /// </summary>
        private void SCurrentDlg_Closed(object sender, EventArgs e)
        {
            sCurrentDlg = null;
        }
    }
    /// <summary>
    /// Manual mode: Revit opens no transaction around this command.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class BRIVAVIAStartExtWallNoFireConfigurator : BRIVAVIAStartConfigurator
    {
        public BRIVAVIAStartExtWallNoFireConfigurator()
        {
            CommandId = "BRIVAVIA_StartExtWallNoFireConfiguratorId";
            CommandName = Resources.BRIVAVIA_CmdName_StartExtWallNoFireConfigurator;
            CommandImageFileName = "img\\brivavia_ext_murs_cmd_small.png";
            CommandLargeImageFileName = "img\\brivavia_ext_murs_cmd.png";
            CommandTooltip = Resources.BRIVAVIA_CmdTooltip_StartExtWallConfigurator;
        }
        public override Result EBExecute(UIApplication inRvtUiApplication)
        {
            // Passes the non-fire exterior wall id and uses the command name as the window title.
            OpenConfigurator(BRIVAVIAParoisManager.sExteriorWallNoFireID, inRvtUiApplication, this.CommandName);
            return Result.Succeeded;
        }
        public override bool EBIsCommandAvailable(UIApplication inRvtUIApplication, CategorySet inSelectedCategories)
        {
            // Disabled when no document is active or the family editor is in use.
            return inRvtUIApplication.ActiveUIDocument != null && !inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument;
        }
    }
    [Transaction(TransactionMode.Manual)]
    public class BRIVAVIAStartExtWallFireConfigurator : BRIVAVIAStartConfigurator
    {
        public BRIVAVIAStartExtWallFireConfigurator()
        {
            CommandId = "BRIVAVIA_StartExtWallFireConfiguratorId";
            CommandName = Resources.BRIVAVIA_CmdName_StartExtWallFireConfigurator;
            CommandImageFileName = "img\\brivavia_ext_murs_cmd_fire_small.png";
            CommandLargeImageFileName = "img\\brivavia_ext_murs_cmd_fire.png";
            CommandTooltip = Resources.BRIVAVIA_CmdTooltip_StartExtWallConfigurator;
        }
        public override Result EBExecute(UIApplication inRvtUiApplication)
        {
            // Same flow as the non-fire command, but for the fire-rated exterior wall id.
            OpenConfigurator(BRIVAVIAParoisManager.sExteriorWallFireID, inRvtUiApplication, this.CommandName);
            return Result.Succeeded;
        }
        public override bool EBIsCommandAvailable(UIApplication inRvtUIApplication, CategorySet inSelectedCategories)
        {
            return inRvtUIApplication.ActiveUIDocument != null && !inRvtUIApplication.ActiveUIDocument.Document.IsFamilyDocument;
        }
    }
}
