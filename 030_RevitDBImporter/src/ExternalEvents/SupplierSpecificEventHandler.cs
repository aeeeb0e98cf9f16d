/*
 * Runs on the host's API thread when the supplier-specific external event is raised. The caller
 * sets Product and SupplierSpecific first. Execute copies the flag onto the product and updates
 * the product's material in one transaction. It then always stores an ImportResult in
 * SupplierSpecificEventResult.Result for the caller to read.
 */
using System;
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
    /// Shows (SupplierSpecific true) or hides the supplier's data (link, manufacturer, model) on the
    /// material imported for Product; publishes the outcome in SupplierSpecificEventResult.Result.
    /// </summary>
    public class SupplierSpecificEventHandler : IExternalEventHandler
    {
        public Product Product { get; set; }

        public bool SupplierSpecific { get; set; }

        public void Execute(UIApplication app)
        {
            // Success starts false and is set only once a material comes back, so a failure or a
            // null material still publishes a result naming the product.
            ImportResult result = new ImportResult { Action = "ShowHideUserSpecifcData", ProjectId = Constants.CurrentProjectId, ImportedProductUuid = Product.Uuid };
            Document document = app.ActiveUIDocument.Document;
            using (Transaction transaction = new Transaction(document, "ValdeFen supplier data"))
            {
                try
                {
                    transaction.Start();
                    Product.SupplierSpecific = SupplierSpecific;
                    Material material = MaterialsManager.UpdateSupplierSpecificMaterial(document, Product);
                    transaction.Commit();
                    if (material != null)
                    {
                        result.ImportedSystemId = material.Id.IntegerValue;
                        result.Success = true;
                    }
                }
                catch (Exception ex)
                {
                    // Commit was not reached, so disposing the started transaction rolls its
                    // changes back; the error goes to the log instead of reaching the host.
                    ErrorLogs.WriteErrorLogFile(Constants.CurrentProjectId, "SupplierSpecific", Product.Uuid, ex.Message, ex.StackTrace);
                }
            }
            SupplierSpecificEventResult.Result = result;
        }

        public string GetName()
        {
            return "ValdeFen Supplier Specific External Event";
        }
    }
}
