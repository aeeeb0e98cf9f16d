using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Common;
using RevitDBImporter.Exceptions;
using RevitDBImporter.Importer;
using RevitDBImporter.RevitDBManager;
using SyleVel.JSONDeserializer;
using SyleVel.PluginModelClasses;
using SyleVel.ValdeFenModelClasses;

namespace RevitDBImporter.ExternalEvents
{
    /// <summary>
    /// Imports the product of the web page's import command (JsonProduct) as a material, a type or a
    /// family, and publishes the outcome in ImportExternalEventResult.Result.
    /// </summary>
    public class ImportEventHandler : IExternalEventHandler
    {
        public string JsonProduct { get; set; }

        public void Execute(UIApplication app)
        {
            ImportResult result = new ImportResult { Action = "Import", ProjectId = Constants.CurrentProjectId };
            ImportCommand command = null;
            Document document = app.ActiveUIDocument.Document;
            TransactionGroup transactionGroup = new TransactionGroup(document, "ValdeFen import");
            try
            {
                command = JsonDeserializer.DeserializeImportCommand(JsonProduct);
                result.ImportTypeId = (int)command.ImportType;
                result.ImportedProductUuid = command.ImportData.Uuid;
                Product product = command.ImportData.GetProduct();

                transactionGroup.Start();
                Element imported = Import(app.ActiveUIDocument, command.ImportType, product, command.ImportData.Uuid, transactionGroup);
                transactionGroup.Assimilate();

                result.ImportedSystemId = imported.Id.IntegerValue;
                result.CadElementId = imported.UniqueId;
                result.Success = true;
            }
            catch (DuplicateException)
            {
                result.Duplicate = true;
            }
            catch (Exception ex)
            {
                ErrorLogs.WriteErrorLogFile(Constants.CurrentProjectId, command?.ImportType.ToString(), command?.ImportData?.Uuid, ex.Message, ex.StackTrace);
            }
            finally
            {
                if (transactionGroup.HasStarted() && !transactionGroup.HasEnded())
                    transactionGroup.RollBack();
            }
            ImportExternalEventResult.Result = result;
        }

        static Element Import(UIDocument uiDocument, ImportType importType, Product product, string uuid, TransactionGroup transactionGroup)
        {
            Document document = uiDocument.Document;
            switch (importType)
            {
                case ImportType.MATERIAL:
                    using (Transaction transaction = new Transaction(document, "Import ValdeFen material"))
                    {
                        transaction.Start();
                        Material material = MaterialsManager.Create(document, product);
                        transaction.Commit();
                        return material;
                    }
                case ImportType.TYPE:
                    // The selected host elements decide the kind of type and get the new type.
                    IList<Element> selected = uiDocument.Selection.GetElementIds().Select(id => document.GetElement(id)).ToList();
                    Element first = selected.FirstOrDefault(e => e is HostObject);
                    TypeImporter importer = first is Ceiling ? new CeilingImporter(document, transactionGroup)
                                          : first is Floor ? new TypeImporter(document, typeof(FloorType), BuiltInCategory.OST_Floors, transactionGroup)
                                          : first is RoofBase ? new TypeImporter(document, typeof(RoofType), BuiltInCategory.OST_Roofs, transactionGroup)
                                          : new TypeImporter(document, typeof(WallType), BuiltInCategory.OST_Walls, transactionGroup);
                    return importer.Import(product, uuid, selected.Where(e => first != null && e.GetType() == first.GetType()));
                default:
                    using (Transaction transaction = new Transaction(document, "Import ValdeFen family"))
                    {
                        transaction.Start();
                        Family family = new FamilyImporter(document).Import(product);
                        transaction.Commit();
                        return family;
                    }
            }
        }

        public string GetName()
        {
            return "ValdeFen Import External Event";
        }
    }
}
