/*
 * Registers the plug-in with Revit. At startup it stores itself in a static field and hands
 * folder, name and vendor settings to a shared EBRevitApplication. Only if that call succeeds does
 * it build one ribbon tab holding one panel of pulldown groups, initialise the back-end, property
 * and layer data, and subscribe to Idling. On each idle pass the handler checks two flag files in
 * the application data folder and turns each into a one-off notice: a modal versions dialog, or an
 * InfoCenter balloon whose click opens the same dialog at its table page. Shutdown is forwarded to
 * the same EBRevitApplication, so OnStartup must have run first.
 */
using System;
using System.IO;
using System.Reflection;

using Autodesk.Revit;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Windows;
using Autodesk.Internal.InfoCenter;

using BRIVAVIA.Commands;
using TalneNo.Quality;
using RevitUtilities.UI;
using RevitUtilities.Commands;
using TalneNo.IO;
using static TalneNo.Application.EBApplication;
using static BRIVAVIA.BRIVAVIAColumnsMgr;
using Autodesk.Revit.UI.Events;

namespace BRIVAVIA
{
    public class BRIVAVIAApplication : IExternalApplication
    {
        /// <summary>
        /// Assigned to the running instance as the first step of OnStartup, so static code can
        /// reach the plug-in and its mLayerData.
        /// </summary>
        public static BRIVAVIAApplication sPlugin;

        /// <summary>
        /// Serves as the ribbon tab title, as the application name in the settings, and as the
        /// balloon category.
        /// </summary>
        public const string sApplicationName = "Catalogue-Bois-Constructions";
        public const string sApplicationVariantName = "master";

        public RevitUtilities.App.EBRevitApplication mEBRevitapplication;

        public Result OnShutdown(UIControlledApplication application)
        {
            // Delegates to the object created in OnStartup, so this relies on OnStartup having
            // assigned mEBRevitapplication.
            return mEBRevitapplication.OnShutdown(application);
        }

        /// <summary>
        /// On Start action
        /// </summary>
        /// <param name="application">Revit application </param>
        /// <returns>Revit result enum</returns>
        public Result OnStartup(UIControlledApplication application)
        {
            sPlugin = this;

            mEBRevitapplication = new RevitUtilities.App.EBRevitApplication();
            // The application folder is the directory of the assembly that contains this class,
            // taken from its Location.
            System.Reflection.Assembly pluginAssembly = System.Reflection.Assembly.GetAssembly(typeof(BRIVAVIAApplication));
            EBApplicationSettings appSettings = new EBApplicationSettings();
            appSettings.ApplicationFolderPath = Path.GetDirectoryName(pluginAssembly.Location);
            appSettings.ApplicationName = BRIVAVIAApplication.sApplicationName;
            appSettings.ApplicationVariantName = sApplicationVariantName;
            appSettings.ApplicationVendorName = "BRIVAVIA";
            appSettings.UseMyDocumentsApplicationFolder = false;
            appSettings.UseVendorSubFolder = false;

            Result startupResult = mEBRevitapplication.OnStartup(application, appSettings);
            // The ribbon and the managers are set up only when the shared startup succeeds, yet
            // Revit receives Succeeded either way.
            if (startupResult == Result.Succeeded)
            {
                // Create Ribbon tab
                EBRevitRibbonTab lRvtRibbonTab = EBRevitRibbonTab.CreateRibbonTab(BRIVAVIAApplication.sApplicationName);
                // A null tab throws here, so OnStartup ends with an exception and nothing below
                // runs.
                EBException.ThrowIfNull(lRvtRibbonTab, "BRIVAVIAApplication.OnStartup : cannot create revit tab");

                // Create Ribbon panel
                EBRevitRibbonPanel panelImport = lRvtRibbonTab.CreatePanel("Catalogue-Bois-Construction");
                const string stackedButtonLargeIconsPath = @"img\brivavia_ext_murs_cmd.png";
                const string stackedButtonSmallIconsPath = @"img\brivavia_ext_murs_cmd_small.png"; 
                // Each group is one pulldown that receives its commands in AddCommand order, with
                // a large and a small icon path given relative to the plug-in.
                EBRevitCommandGroup wallsCommandGroup = new EBRevitCommandGroup("Murs", "Murs", stackedButtonLargeIconsPath, stackedButtonSmallIconsPath);
                wallsCommandGroup.AddCommand(new BRIVAVIAStartExtWallNoFireConfigurator());
                wallsCommandGroup.AddCommand(new BRIVAVIAStartExtWallFireConfigurator());
                wallsCommandGroup.AddCommand(new BRIVAVIAStartFacadeWallNoFireConfigurator());
                wallsCommandGroup.AddCommand(new BRIVAVIAStartFacadeWallFireConfigurator());
                wallsCommandGroup.AddCommand(new BRIVAVIAStartIntWallConfigurator());
                panelImport.AddPulldownButtonGroup(wallsCommandGroup);

                EBRevitCommandGroup iteCommandGroup = new EBRevitCommandGroup("ITE ossature bois", "ITE ossature bois", @"img\brivavia_iteinsitu_cmd.png", @"img\brivavia_iteinsitu_cmd_small.png");
                iteCommandGroup.AddCommand(new BRIVAVIAStartITEInSituConfigurator());
                iteCommandGroup.AddCommand(new BRIVAVIAStartITEPrefabNoFireConfigurator());
                iteCommandGroup.AddCommand(new BRIVAVIAStartITEPrefabFireConfigurator());
                panelImport.AddPulldownButtonGroup(iteCommandGroup);

                EBRevitCommandGroup planchersCommandGroup = new EBRevitCommandGroup("Planchers", "Planchers", @"img\brivavia_planchers_bas_cmd.png", @"img\brivavia_planchers_bas_cmd_small.png");
                planchersCommandGroup.AddCommand(new BRIVAVIAStartBaseFloorConfigurator());
                planchersCommandGroup.AddCommand(new BRIVAVIAStartIntermediarFloorConfigurator());
                panelImport.AddPulldownButtonGroup(planchersCommandGroup);

                EBRevitCommandGroup roofCommandGroup = new EBRevitCommandGroup("Toitures", "Toitures", @"img\brivavia_roof_cmd.png", @"img\brivavia_roof_cmd_small.png");
                roofCommandGroup.AddCommand(new BRIVAVIAStartRoofConfigurator());
                roofCommandGroup.AddCommand(new BRIVAVIAStartRoofTerrasseConfigurator());
                panelImport.AddPulldownButtonGroup(roofCommandGroup);

                EBRevitCommandGroup revetementCommandGroup = new EBRevitCommandGroup("Revêtements", "Revêtements", @"img\brivavia_wood_siding_cmd.png", @"img\brivavia_wood_siding_cmd_small.png");
                revetementCommandGroup.AddCommand(new BRIVAVIAStartWoodSidingConfigurator());
                revetementCommandGroup.AddCommand(new BRIVAVIAStartWoodenFloorConfigurator());
                revetementCommandGroup.AddCommand(new BRIVAVIAStartPlatelageConfigurator());
                panelImport.AddPulldownButtonGroup(revetementCommandGroup);

                EBRevitCommandGroup materialCommandGroup = new EBRevitCommandGroup("Matériaux", "Matériaux", @"img\brivavia_structural_wood_materials_cmd.png", @"img\brivavia_structural_wood_materials_cmd_small.png");
                materialCommandGroup.AddCommand(new BRIVAVIAStartStructuralWoodMaterialsConfigurator());
                materialCommandGroup.AddCommand(new BRIVAVIAStartPanelsMaterialsConfigurator());
                panelImport.AddPulldownButtonGroup(materialCommandGroup);

                EBRevitCommandGroup wwwCommandGroup = new EBRevitCommandGroup("WWW", "WWW", @"img\goto_catalogue-bois-constructions-logo.png", @"img\goto_catalogue-bois-constructions-logo_small.png");
                wwwCommandGroup.AddCommand(new BRIVAVIAOpenCBCCommand());
                wwwCommandGroup.AddCommand(new BRIVAVIAOpenAboutCommand());
                panelImport.AddPulldownButtonGroup(wwwCommandGroup);

                // Back-end, property and layer initialisation run only after every pulldown has
                // been added, and the idle handler is attached last.
                BRIVAVIABackEndManager.ManageNewVersion();
                BRIVAVIABackEndManager.Initialise();

                BRIVAVIAPropertyManager.Get().Initialise();

                mLayerData.Initialize();

                // Attach idling to display back end updates
                application.Idling += Application_Idling;

            }
            return Result.Succeeded;
        }

        /// <summary>
        /// Runs on every Revit idle pass, so when no flag is present the cost is two File.Exists
        /// calls. Each flag file is deleted right after its notice, so every notice appears once
        /// for each flag file written.
        /// </summary>
        private void Application_Idling(object sender, IdlingEventArgs e)
        {
            // Manage new version information display
            string dataFolderPath = EBFolders.ApplicationDataFolderPath();
            string backEndFlagFilePath = Path.Combine(dataFolderPath, "BRIVAVIA_DisplayUpdates.txt");
            if (File.Exists(backEndFlagFilePath))
            {
                // ShowDialog blocks until the dialog closes, and the flag is deleted only
                // afterwards. The early return leaves a pending table flag for the next idle pass,
                // so both notices never appear in the same pass.
                ShowVersionsDialog();
                File.Delete(backEndFlagFilePath);
                return;
            }

            // Manage display solution table to update informations
            string solutionFlagFilePath = Path.Combine(dataFolderPath, "BRIVAVIA_DisplayTablesUpdates.txt");
            if (File.Exists(solutionFlagFilePath))
            {
                // The balloon is only queued in InfoCenter; a later click on it calls
                // Ri_ResultClicked.
                ResultItem ri = new ResultItem();
                ri.Category = BRIVAVIAApplication.sApplicationName;// category which will appear at the top of the popup window
                ri.Title = "Des mises à jour ont été effectuées sur certaines tables du catalogue. \r\nCliquez pour plus d'informations";
                ri.TooltipText = "Des mises à jour ont été effectuées sur certaines tables du catalogue. \r\nCliquez pour plus d'informations";

                ri.IsFavorite = true;
                ri.IsNew = true;

                ri.ResultClicked += new System.EventHandler<Autodesk.Internal.InfoCenter.ResultClickEventArgs>(this.Ri_ResultClicked);
                ComponentManager.InfoCenterPaletteManager.ShowBalloon(ri);
                File.Delete(solutionFlagFilePath);
            }
        }

        /// <summary>
        /// A method of its own, so that the idle handler runs where WPF is missing (Mono) while no
        /// notice is waiting.
        /// </summary>
        private static void ShowVersionsDialog()
        {
            Dialogs.PluginAbout versionsDialog = new Dialogs.PluginAbout();
            versionsDialog.ShowDialog();
        }

        /// <summary>
        /// Builds a new dialog on each click and switches it to its table page before showing it
        /// modally.
        /// </summary>
        private void Ri_ResultClicked(object sender, Autodesk.Internal.InfoCenter.ResultClickEventArgs e)
        {
            Dialogs.PluginAbout versionsDialog = new Dialogs.PluginAbout();
            versionsDialog.SetStartAtTablePage();
            versionsDialog.ShowDialog();
        }

        /// <summary>
        /// Field initialisers run before OnStartup, so mLayerData is not null when Initialize is
        /// called there.
        /// </summary>
        public LayerData mLayerData = new LayerData();
    }
}
