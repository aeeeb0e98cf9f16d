/*
 * Restores each piping system type's material from the MaterialId stored in extensible storage on
 * that type. The command opens one transaction, and ResetMaterialsToSavedState walks all piping
 * system types. Types without a valid entity of the reset schema are skipped; for the others, the
 * stored id is written back when it differs from the current one. A message appears when the
 * schema does not exist or when no type carries saved data.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using SELMEMEX.zajednicki;

namespace SELMEMEX.ResetNavisColors
{
    internal class ResetNavisColorsGen
    {
        public static void ResetMaterialsToSavedState(Document doc)
        {
            var schema = Schema.Lookup(ExtStorage.PipeSystemMaterialResetGuid);
            // count counts valid entities, not actual changes, so a type whose material already
            // matches still counts.
            int count = 0; // ✅ Track number of updated systems
            if (schema is null)
            {
                TaskDialog.Show("No Data", "No saved data. You can reset material colors only if you used Colors Per Pipe Style or One Color tools.");
                return; // ✅ Stop execution if schema is missing
            }
            var collector = new FilteredElementCollector(doc)
                .OfClass(typeof(PipingSystemType));
            foreach (Element elem in collector)
            {
                PipingSystemType systemType = elem as PipingSystemType;
                if (systemType is null) { continue; }

                // Retrieve the Entity
                Entity entity = elem.GetEntity(schema);
                // Types without the entity, or whose stored id is null, keep their current
                // material.
                if (entity is null || !entity.IsValid()) { continue; }
                count++; // ✅ Increase count when a valid entity is found

                Field oldMaterialField = schema.GetField("MaterialId");
                if (oldMaterialField is null) { continue; }

                ElementId oldMaterialId = entity.Get<ElementId>(oldMaterialField);
                if (oldMaterialId is null) { continue; }

                // Assign the old material back to the PipeSystemType
                if (systemType.MaterialId != oldMaterialId)
                {
                    systemType.MaterialId = oldMaterialId;
                }
            }
            // ✅ Ako `count == 0`, prikaži obaveštenje korisniku
            if (count == 0)
            {
                TaskDialog.Show("No Data", "No saved data. You can reset material colors only if you used Colors Per Pipe Style or One Color tools.");
            }

        }
    }

    [Transaction(TransactionMode.Manual)]
    internal class ResetNavisColorsTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message,
            Autodesk.Revit.DB.ElementSet elements)
        {
            UIApplication uiApp = commandData.Application;
            Document doc = uiApp.ActiveUIDocument.Document;
            try
            {
                // The transaction commits even when nothing changed or a no-data message was
                // shown.
                using (Transaction trans = new Transaction(doc, "Reset BIM-IT Navis Colors"))
                {
                    trans.Start();
                    ResetNavisColorsGen.ResetMaterialsToSavedState(doc);
                    trans.Commit();
                }
                return Result.Succeeded;
            }
            catch (System.Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }
        }
    }
}
