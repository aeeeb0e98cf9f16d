using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Common;
using RevitDBImporter.Importer;
using RevitDBImporter.RevitDBManager;
using SyleVel.PluginModelClasses;
using SyleVel.ValdeFenModelClasses;

namespace RevitDBImporter.ExternalEvents
{
    /// <summary>
    /// Clears the plugin's parameter values of the materials and types imported for ProductsForUpdate
    /// and imports the products' current values; publishes the outcome in
    /// DeleteAndReimportParametersEventResult.Result.
    /// </summary>
    public class DeleteAndReImportParametersEventHandler : IExternalEventHandler
    {
        public IList<Product> ProductsForUpdate { get; set; }

        public void Execute(UIApplication app)
        {
            ExternalEventResult result = new ExternalEventResult { Action = "ReimportProducts", ProjectId = Constants.CurrentProjectId };
            Document document = app.ActiveUIDocument.Document;
            using (Transaction transaction = new Transaction(document, "ValdeFen reimport"))
            {
                try
                {
                    transaction.Start();
                    foreach (Product product in ProductsForUpdate)
                    {
                        Material material = MaterialsManager.FindByValdeFenUUID(document, product.Uuid);
                        if (material != null)
                        {
                            ClearSharedParameters(material);
                            MaterialsManager.UpdateParameters(document, material, product);
                        }
                        ElementType type = TypeImporter.FindByValdeFenUUID(document, product.Uuid);
                        if (type != null)
                        {
                            ClearSharedParameters(type);
                            TypeImporter.ImportParameters(document, type, type.Category.BuiltInCategory, product, product.Uuid);
                        }
                    }
                    transaction.Commit();
                    result.Success = true;
                }
                catch (Exception ex)
                {
                    ErrorLogs.WriteErrorLogFile(Constants.CurrentProjectId, "Reimport", "", ex.Message, ex.StackTrace);
                }
            }
            DeleteAndReimportParametersEventResult.Result = result;
        }

        /// <summary>
        /// Empties the element's shared text parameters, except its product UUID.
        /// </summary>
        static void ClearSharedParameters(Element element)
        {
            foreach (Parameter parameter in element.Parameters)
            {
                if (parameter.IsShared && !parameter.IsReadOnly && parameter.StorageType == StorageType.String
                    && parameter.Definition.Name != Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER)
                {
                    parameter.Set("");
                }
            }
        }

        public string GetName()
        {
            return "ValdeFen Delete And Reimport Parameters External Event";
        }
    }
}
