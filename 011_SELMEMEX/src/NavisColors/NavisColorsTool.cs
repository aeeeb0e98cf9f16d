/*
 * Revit command that recolors piping system materials by line color inside one transaction, then
 * tells the user which visual styles show the colors. Any exception, including a missing
 * plain-color appearance asset, returns Failed with its message.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;

namespace SELMEMEX.NavisColors
{
    [Transaction(TransactionMode.Manual)]
    class NavisColorsTool : Autodesk.Revit.UI.IExternalCommand
    {
        public Autodesk.Revit.UI.Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View avtivniPogled = doc.ActiveView;

            try
            {
                Asset genericAsset = NavisColorsGen.FindGenericAppearanceAsset(doc.Application);
                List<Material> materijali = NavisColorsGen.GetAllMaterials(doc);
                // Suffix for material names; keeping it the same across runs lets later runs find
                // and recolor the materials they made before.
                string additionalText = "_BIM-IT Colors";

                // If ChangeColorPerPipeSystem throws, the transaction is disposed uncommitted and
                // rolled back, so no partial materials remain.
                using (Transaction t = new Transaction(doc, "BIM-IT Navis Colors"))
                {
                    t.Start();
                    NavisColorsGen.ChangeColorPerPipeSystem(doc, genericAsset, materijali, additionalText);
                    t.Commit();
                }

                TaskDialog.Show("Coordination Colors",
                    "Pipe system materials have been updated successfully.\n" +
                    "To see the assigned colors in Revit, make sure the view's Visual Style is set to Shaded, Consistent Colors, or Realistic.");

                return Result.Succeeded;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }
        }
    }
}
