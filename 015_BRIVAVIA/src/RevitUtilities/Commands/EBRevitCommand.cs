/*
 * Base for the add-in's Revit external commands. Revit calls Execute, which wraps the subclass's
 * EBExecute in an EBUserWorlflow named after CommandName and turns any exception into a logged
 * Result.Failed. Revit also calls IsCommandAvailable, which passes straight to
 * EBIsCommandAvailable. The Command string properties hold identifying and display text; of these,
 * only CommandName is read here.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


using EBU = TalneNo;
using EBW = System.Windows;
using EBM = System.Windows.Media;
using EBI = System.Windows.Media.Imaging;

namespace RevitUtilities.Commands
{
    public abstract class EBRevitCommand : IExternalCommand, IExternalCommandAvailability
    {
        public string CommandId { get; set; }
        public string CommandName { get; set; }
        public string CommandImageFileName { get; set; }
        public string CommandLargeImageFileName { get; set; }
        public string CommandTooltip { get; set; }
        public string CommandTooltipImageFileName { get; set; }
        public string CommandHelpURL { get; set; }


        /// <summary>
        /// Only commandData.Application reaches the subclass; message and elements are neither
        /// passed on nor set.
        /// </summary>
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            using (EBU.Quality.EBUserWorlflow lWorkflow = new EBU.Quality.EBUserWorlflow("RevitCommand.Execute : " + CommandName))
            {
                try
                {
                    return EBExecute(commandData.Application);
                }
                catch (System.Exception except)
                {
                    EBU.Quality.EBLog.LogException(except);
                }
            }
            // Reached only after a caught exception, since the try block returns EBExecute's
            // result directly.
            return Result.Failed;
        }

        /// <summary>
        /// Subclasses return their own Result; any exception they let escape is logged by Execute
        /// and reported to Revit as Failed.
        /// </summary>
        public abstract Result EBExecute(UIApplication inUiApplication);


        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return EBIsCommandAvailable(applicationData, selectedCategories);
        }

        public abstract bool EBIsCommandAvailable(UIApplication inRvtUIApplication, CategorySet inSelectedCategories);
    }
}
