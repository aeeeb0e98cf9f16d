/*
 * Recolors piping system types with one color chosen by the user. The command collects every
 * PipingSystemType into a PypeStylesModel, shows SelectPipeStyles with that model, and then asks
 * for a color in Revit's color dialog. Inside one transaction, it calls
 * ExtStorage.SavePypeSystemMaterialsForReset and gives each system type in the model's list a
 * material named after the type plus a suffix. That material is created if no material with that
 * name exists, or recolored if it does. NavisColorsGen does the material creation and recoloring.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.ApplicationServices;//Application
using Autodesk.Revit.UI;//TaskDialog
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Visual;
using System.Collections.Generic;
using SELMEMEX.NavisColors;
using System.Linq;
using Autodesk.Revit.UI.Selection;
using System;
using SELMEMEX.zajednicki;

namespace SELMEMEX.OneNavisColor
{
    internal class OneNavisColorGen
    {
        //----------------------------------
        //FIND ALL SYSTEM TYPES
        public static List<PipingSystemType> AllPipeSystemTypes(Document doc, PypeStylesModel systemTypeList)
        {
            // Only type elements are collected, so the result holds every piping system type in
            // the document. Each one is also pushed into systemTypeList through AddPipeSystem,
            // which is how the caller's model gets filled.
            List<PipingSystemType> systemTypes = new FilteredElementCollector(doc)
                .WhereElementIsElementType()
                .OfClass(typeof(PipingSystemType))
                .Cast<PipingSystemType>()
                .ToList();
            foreach (var systemType in systemTypes)
            {
                systemTypeList.AddPipeSystem(systemType);
            }
            
            // An empty document yields null rather than an empty list, and the model has received
            // nothing in that case.
            if (systemTypes.Count > 0)
            {
                return systemTypes;
            }
            return null;

        }
        //----------------------------------
        //CHANGE ONE COLOR
        public static void ChangeOneColorPerPipeSystem(Document doc, List<PipingSystemType> systemTypes, Asset genericAsset, List<Material> materijali, string additionaltext, Autodesk.Revit.DB.Color color)
        {
            // Save original materials before modifying
            ExtStorage.SavePypeSystemMaterialsForReset(doc);
            // This loop changes the document, so the caller must already have a transaction
            // started, as Execute does.
            foreach (var systemType in systemTypes)
            {

                string materialNaziv = systemType.Name;
                // The material name is the system type name plus the suffix. For example, a type
                // named Domestic Cold Water with "_BIM-IT Colors" gives "Domestic Cold
                // Water_BIM-IT Colors". The same text becomes the material comment.
                var newTypeName = materialNaziv + additionaltext;
                string komentar = materialNaziv + additionaltext;
                // materijali is a list taken before this loop, so the lookup is an exact name
                // match against materials that existed when the command started. On a match,
                // PromeniBojuZaPostojeciMaterijal recolors that material. Otherwise a new material
                // is created and its id is assigned to the type here.
                if (materijali.Find(m => m.Name == newTypeName) == null)
                {
                    ElementId materialId = NavisColorsGen.NoviMaterijal(doc, newTypeName, komentar, genericAsset, color);
                    systemType.MaterialId = materialId;
                }
                else
                {
                    NavisColorsGen.PromeniBojuZaPostojeciMaterijal(doc, materijali, newTypeName, color, systemType);
                }
            }

        }
        //--------------------------------------
        //COLOR PICKER DIALOG
        public static Autodesk.Revit.DB.Color IzborBoje()
        {
            Autodesk.Revit.DB.Color color;
            // The using block disposes the dialog. A null return means the user cancelled, and
            // callers must check for it.
            using (ColorSelectionDialog colSelDialog = new ColorSelectionDialog()) // create dialog
            {
                ItemSelectionDialogResult result = colSelDialog.Show(); // this shows the dialog. You must always do this before getting color
                if (result == ItemSelectionDialogResult.Confirmed)
                {
                    color = colSelDialog.SelectedColor;
                }
                else
                {
                    color = null;
                }
            }

            return color;

        }
    }
    [Transaction(TransactionMode.Manual)]
    internal class OneNavisCoolorTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
            Autodesk.Revit.DB.ElementSet elements)
        {
            UIApplication uiApp = commandData.Application;
            Document doc = uiApp.ActiveUIDocument.Document;
            UIDocument uiDoc = uiApp.ActiveUIDocument;
            View view = doc.ActiveView;

            // Any exception ends up in the catch below, including one thrown inside the
            // transaction. Its text goes back to Revit through message with Result.Failed, and
            // disposing an uncommitted transaction rolls its changes back.
            try
            {
                // find generic appearance asset
                Autodesk.Revit.DB.Visual.Asset asset0 = NavisColorsGen.FindGenericAppearanceAsset(doc.Application);

                // list all material elements in the Revit model
                var materialElements = NavisColorsGen.GetAllMaterials(doc);

                // Ovde treba da se upisu tekstualni apendici za nazive materijala
                string addedtext = "_BIM-IT Colors";
                List<PipingSystemType> systemTypes = new List<PipingSystemType>();
                PypeStylesModel pypeStyles = new PypeStylesModel();

                // Get the PipingSystemType and fill into combo box in WPF

                OneNavisColorGen.AllPipeSystemTypes(doc, pypeStyles);

                // The dialog receives the same pypeStyles instance, so whatever it leaves in
                // PipeSystemList after closing is what gets recolored.
                var dialog = new SelectPipeStyles(pypeStyles, doc, uiApp);

                // Show the dialog
                if (dialog.ShowDialog() == true)
                {
                    // The color is asked for only after the style dialog is confirmed. Cancelling
                    // either dialog returns Result.Cancelled without touching the document.
                    Autodesk.Revit.DB.Color clr = OneNavisColorGen.IzborBoje();

                    // Check if color selection was confirmed and if pipe system types exist
                    if (clr != null && systemTypes != null)
                    {
                        // One transaction wraps the save step and every material change, so they
                        // commit or roll back together.
                        using (Transaction trans = new Transaction(doc, "BIM-IT Navis Colors"))
                        {
                            trans.Start();

                            // Retrieve the updated PipeSystemList from the dialog (ensures UI changes are applied)
                            List<PipingSystemType> updatedPipeSystems = pypeStyles.PipeSystemList.ToList();

                            // Change color for all selected pipe systems
                            OneNavisColorGen.ChangeOneColorPerPipeSystem(doc, updatedPipeSystems, asset0, materialElements, addedtext, clr);

                            trans.Commit();
                        }

                        TaskDialog.Show("Coordination Colors", "Pipe system materials have been updated successfully.\n" +
                            "To see the assigned colors in Revit, make sure the view's Visual Style is set to Shaded, Consistent Colors, or Realistic.");

                        return Result.Succeeded;
                    }

                    // If color selection was canceled
                    return Result.Cancelled;
                }
                else
                {
                    return Result.Cancelled;
                }
            }
            catch (System.Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }
        }
    }
}
