/*
 * A Revit command that opens a modal task dialog with version and disclaimer text and a support
 * link, then returns success. It reads nothing from the document and changes nothing in it, even
 * though it is marked for manual transactions.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;

namespace SELMEMEX.Help
{
	[Transaction(TransactionMode.Manual)]
	class Help : IExternalCommand
	{
		public Result Execute(
		  ExternalCommandData commandData, ref string message, ElementSet elements)
		{


            var help = new TaskDialog("Help");

            help.MainInstruction =
    "Version 1.6\r\n\r\n" +
    "Disclaimer\r\n\r\n" +
    "This software add-in is provided by BIM-IT as a productivity tool for Autodesk Revit.\r\n" +
    "While every effort has been made to ensure reliable and accurate behavior, users are responsible for reviewing and validating the results produced by the application before using them in production projects.\r\n\r\n" +
    "BIM-IT is committed to providing user support and ongoing improvements for this application.\r\n" +
    "For support, licensing inquiries, instructions, and downloads, please visit:";

            // The anchor markup in MainContent is shown by the Revit task dialog as a clickable
            // link.
            help.MainContent = "<a href=\"https://vendor.example\">www.vendor.example</a>";
            // Show waits until the user closes the dialog, and the button result it returns is
            // ignored.
            help.Show();


            return Result.Succeeded;
		}

	}
}
