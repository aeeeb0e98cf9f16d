/*
 * Defines two ribbon commands that never touch the document: one opens the catalogue web address
 * in the system's default handler, and the other shows the versions dialog modally. Each
 * constructor fills in the id, the localized name and tooltip, and the icon paths that
 * EBRevitCommand receives, and both commands report themselves available in any state.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using TalneNo.IO;
using TalneNo.Quality;
using RevitUtilities.Commands;
using System.Diagnostics;
using System.Windows;
using Autodesk.Internal.InfoCenter;
using Autodesk.Windows;
using System.Windows.Threading;

namespace BRIVAVIA
{
    [Transaction(TransactionMode.Manual)]
    public class BRIVAVIAOpenCBCCommand : EBRevitCommand
	{
		public BRIVAVIAOpenCBCCommand()
		{
            CommandId = "BRIVAVIA_OpenCBC";
            CommandName = BRIVAVIA.Properties.Resources.BRIVAVIA_CmdName_OpenCBC;
            CommandImageFileName = @"img\goto_catalogue-bois-constructions-logo_small.png";
            CommandLargeImageFileName = @"img\goto_catalogue-bois-constructions-logo.png";
            CommandTooltip = BRIVAVIA.Properties.Resources.BRIVAVIA_CmdToolTip_OpenCBC;
		}

		/// <summary>
		/// Main command entry point
		/// </summary>
		/// <param name="inRvtUiApplication"> The Revit UI Application </param>
		/// <returns> Revit result enumeration </returns>
		public override Autodesk.Revit.UI.Result EBExecute(Autodesk.Revit.UI.UIApplication inRvtUiApplication)
		{
            // UseShellExecute true lets the operating system open the address with its registered
            // handler rather than treat it as a program path; the started process is neither
            // awaited nor tracked.
            var psi = new ProcessStartInfo
            {
                FileName = "https://building-solutions.example/",
                UseShellExecute = true
            };
            Process.Start(psi);

			// Succeeded is returned whenever Process.Start returns without throwing.
			return Autodesk.Revit.UI.Result.Succeeded;
		}

		public override bool EBIsCommandAvailable(Autodesk.Revit.UI.UIApplication inRvtUIApplication, Autodesk.Revit.DB.CategorySet inSelectedCategories)
		{
			// Ignores the application state and the selected categories, returning true in every
			// case.
			return true;
		}
	}

    [Transaction(TransactionMode.Manual)]
    public class BRIVAVIAOpenAboutCommand : EBRevitCommand
    {
        public BRIVAVIAOpenAboutCommand()
        {
            // Both commands use the same icons and differ only in id, name, tooltip and action.
            CommandId = "BRIVAVIA_AboutCmd";
            CommandName = BRIVAVIA.Properties.Resources.BRIVAVIA_CmdName_About;
            CommandImageFileName = @"img\goto_catalogue-bois-constructions-logo_small.png";
            CommandLargeImageFileName = @"img\goto_catalogue-bois-constructions-logo.png";
            CommandTooltip = BRIVAVIA.Properties.Resources.BRIVAVIA_CmdToolTip_About;
        }

        /// <summary>
        /// Main command entry point
        /// </summary>
        /// <param name="inRvtUiApplication"> The Revit UI Application </param>
        /// <returns> Revit result enumeration </returns>
        public override Autodesk.Revit.UI.Result EBExecute(Autodesk.Revit.UI.UIApplication inRvtUiApplication)
        {
            Dialogs.PluginAbout versionsDialog = new Dialogs.PluginAbout();
            // ShowDialog is modal, so the command returns only after the dialog closes.
            versionsDialog.ShowDialog();
            return Autodesk.Revit.UI.Result.Succeeded;
        }

        public override bool EBIsCommandAvailable(Autodesk.Revit.UI.UIApplication inRvtUIApplication, Autodesk.Revit.DB.CategorySet inSelectedCategories)
        {
            return true;
        }
    }
}
