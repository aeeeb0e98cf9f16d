/*
 * Exposes string-returning methods to the page's JavaScript and carries them out against the
 * running Revit session. Read-only requests, such as the selection, plugin version, export and
 * project overview, query the active document directly and return JSON. Requests that change the
 * model store their input on an external-event handler and raise the matching ExternalEvent so
 * Revit runs the handler in its API context. They then wait until the handler publishes a result
 * in a static field, clear that field and serialize the result. The host must assign all handlers
 * and events before the page calls these methods.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using CefSharp;
using CefSharp.Wpf;
using Newtonsoft.Json;
using SyleVel.JSONDeserializer;
using SyleVel.ValdeFenModelClasses;
using SyleVel.PluginModelClasses;
using RevitDBImporter.ExternalEvents;
using RevitDBImporter.Exporter;
using System;
using System.Collections.Generic;

namespace CefSharpBrowser
{
    /// <summary>
    /// Lists what the page can call; the host registers the implementing class with the browser.
    /// </summary>
    interface IJSValdeFenInterface
    {
        UIApplication UiApp { get; set; }

        string Import(string jsonProduct);
        string ReimportProducts(string jsonProduct);
        string Export(string jsonExportType);

        string GetAvailableImportTypes();

        string GetPluginVersion();

        string GetRevitSelection();

        string GetNewlyLoadedProjectOverview();

        /// <summary>
        /// Show hide user specific data for product
        /// </summary>
        /// <param name="jsonProduct">The json product</param>
        /// <param name="supplierSpecific">Supplier specific value</param>
        /// <returns>Result</returns>
        string ShowHideUserSpecifcDataForProduct(string jsonProduct, bool supplierSpecific);

        /// <summary>
        /// Refresh web page
        /// </summary>
        /// <returns></returns>
        string RefreshWebPage();
    }

    class JsValdeFenInterface : IJSValdeFenInterface
    {
        private IList<ImportResult> importLog;
        private IList<Product> productsForUpdate = new List<Product>();
        private UIApplication uiApp;
        private string newlyLoadedProjectOverview = string.Empty;

        public JsValdeFenInterface()
        {
            this.importLog = new List<ImportResult>();
        }

        /// <summary>
        /// Setting the application also raises the new-project event, so
        /// NewProjectLoadedExternalEvent has to be assigned first or this setter throws.
        /// </summary>
        public UIApplication UiApp
        {
            get { return this.uiApp; }
            set
            {
                this.uiApp = value;
                this.SwitchProject();
            }
        }

        /// <summary>
        /// Set and get the browser
        /// </summary>
        public IWebBrowser Browser { get; set; }

        public SupplierSpecificEventHandler SupplierSpecificEventHandler { get; set; }

        public ExternalEvent SupplierSpecificEvent { get; set; }

        /// <summary>
        /// Event Handler which is responsible for the import events
        /// </summary>
        public ImportEventHandler ImportEventHandler { get; set; }

        /// <summary>
        /// external event which raises the import event
        /// </summary>
        public ExternalEvent ImportExternalEvent { get; set; }

        public NewProjectLoadedExternalEventHandler NewProjectLoadedExternalEventHandler { get; set; }

        public ExternalEvent NewProjectLoadedExternalEvent { get; set; }

        /// <summary>
        /// Event handler which is response to delete and reimport parameters
        /// </summary>
        public DeleteAndReImportParametersEventHandler ReimportParametersEventHandler { get; set; }

        /// <summary>
        /// External event which raises the delete and reimport event
        /// </summary>
        public ExternalEvent ReimportParametersExternalEvent { get; set; }

        /// <summary>
        /// Parses the requested export type by name; if parsing fails, type keeps the enum's
        /// default value and that exporter is tried. Any exception, or a type with no exporter,
        /// returns the empty JSON object "{}".
        /// </summary>
        public string Export(string jsonExportType)
        {
            ExportType type;
            Enum.TryParse(jsonExportType, out type);
            string result = "{}";
            try
            {
                BIMExporterManager bimExporterManager = new BIMExporterManager(type, this.uiApp.ActiveUIDocument);
                BaseExporter exporter = bimExporterManager.GetExporter();
                if (exporter != null)
                {
                    result = exporter.Export();
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// NewProjectLoadedExternalEventResult.Result holds a non-empty Guid once something has set
        /// it. Clearing it before exporting means each such signal yields one overview, and later
        /// calls return an empty string until it is set again.
        /// </summary>
        public string GetNewlyLoadedProjectOverview()
        {
            var result = this.newlyLoadedProjectOverview;
            if (RevitDBImporter.ExternalEvents.NewProjectLoadedExternalEventResult.Result != Guid.Empty)
            {
                // reset the event
                RevitDBImporter.ExternalEvents.NewProjectLoadedExternalEventResult.Result = Guid.Empty;

                BaseExporter exporter = new ProjectOverviewExporter(this.UiApp.ActiveUIDocument.Document);
                result = exporter.Export();
                return result;
            }
            else return "";
        }

        /// <summary>
        /// returns the current version of the plugin
        /// </summary>
        /// <returns></returns>
        public string GetPluginVersion()
        {
            string result = JsonDeserializer.SerializePluginInfo(new PluginInfo(this.uiApp.Application));
            return result;
        }

        /// <summary>
        /// Returns JSON describing the selected elements that can take an import; other selected
        /// elements are skipped, and an empty selection yields an empty list.
        /// </summary>
        public string GetRevitSelection()
        {
            Selection selection = this.UiApp.ActiveUIDocument.Selection;
            ICollection<Autodesk.Revit.DB.ElementId> selectedIds = selection.GetElementIds();

            IList<ValdeFenGeometry> geometries = new List<ValdeFenGeometry>();


            string jsonResult;

            foreach (Autodesk.Revit.DB.ElementId id in selectedIds)
            {
                Element element = UiApp.ActiveUIDocument.Document.GetElement(id);

                // check if the selected element is a CAD exchangable element. Otherwise there is no import possible.
                if (element is Wall || element is Floor || element is Ceiling || element is RoofBase || element is FamilyInstance)
                {
                    ValdeFenGeometry geometry = new ValdeFenGeometry
                    {
                        Url = "#",
                        Name = element.Name,
                        ShortName = element.Name,
                        Category = element.Category.Name
                    };

                    // Icons follow the same type checks in order; FamilyInstance reaches the last
                    // branch and gets the generic family icon.
                    if (element is Wall)
                    {
                        geometry.Icon = "/images/icons/icon-wall-color.svg";
                    }
                    else if (element is Floor)
                    {
                        geometry.Icon = "/images/icons/icon-floor-color.svg";
                    }
                    else if (element is Ceiling)
                    {
                        geometry.Icon = "/images/icons/icon-ceiling-color.svg";
                    }
                    else if (element is RoofBase)
                    {
                        geometry.Icon = "/images/icons/icon-roof-color.svg";
                    }
                    else
                    {
                        geometry.Icon = "/images/icons/icon-family.svg";
                    }

                    geometries.Add(geometry);
                }
            }
            jsonResult = JsonDeserializer.SerializeListOfSeletedGeometries(geometries);

            return jsonResult;
        }

        /// <summary>
        /// Gets the indicators for the allowed import types
        /// </summary>
        /// <returns>availability options for the creation of revit elements</returns>
        public string GetAvailableImportTypes()
        {
            // Every flag is set to true after construction, overwriting the initializer values, so
            // the result always reports all four import kinds as available.
            Selection selection = this.UiApp.ActiveUIDocument.Selection;
            ImportAvailabilityOptions importAvailabilityOptions = new ImportAvailabilityOptions() { MaterialImport = false, GenericGeometryImport = false };
            importAvailabilityOptions.MaterialImport = true;
            importAvailabilityOptions.MultiLayerImport = true;
            importAvailabilityOptions.GeometryImport = true;
            importAvailabilityOptions.GenericGeometryImport = true;
            string result = JsonConvert.SerializeObject(importAvailabilityOptions);
            return result;
        }

        /// <summary>
        /// Import
        /// Sends a json string which will be imported to revit
        /// </summary>
        /// <param name="jsonProduct">The product which should be imported in revit</param>
        public string Import(string jsonProduct)
        {
            // The handler must receive the product before Raise, because Revit runs it later on
            // its own schedule.
            this.ImportEventHandler.JsonProduct = jsonProduct;
            this.ImportExternalEvent.Raise();

            ImportResult returnElement = null;
            // Spins until the import handler stores a result; this call does not return until
            // Revit has executed the event.
            while (ImportExternalEventResult.Result == null)
            {
            }

            returnElement = ImportExternalEventResult.Result;
            // Clearing the static result makes the next import wait for its own result instead of
            // reusing this one.
            ImportExternalEventResult.Result = null;
            string result = JsonDeserializer.SerializeImportResult(returnElement);
            return result;
        }


        public string ReimportProducts(string jsonProduct)
        {
            // The page sends a JSON list of products, which the handler receives before the event
            // is raised.
            IList<Product> products = JsonDeserializer.DeserializeListOfProducts(jsonProduct);

            this.ReimportParametersEventHandler.ProductsForUpdate = products;
            this.ReimportParametersExternalEvent.Raise();

            // Uses the same wait-and-reset pattern as Import, with the reimport handler's static
            // result.
            while (DeleteAndReimportParametersEventResult.Result == null)
            {
            }
            var returnElement = DeleteAndReimportParametersEventResult.Result;
            DeleteAndReimportParametersEventResult.Result = null;
            string result = JsonDeserializer.SerializeImportResult(returnElement);
            return result;
        }

        public string ShowHideUserSpecifcDataForProduct(string jsonProduct, bool supplierSpecific)
        {
            // Both the product and the supplierSpecific flag go to the handler before the event is
            // raised.
            Product product = JsonDeserializer.DeserializeProductJson(jsonProduct);
            this.SupplierSpecificEventHandler.Product = product;
            this.SupplierSpecificEventHandler.SupplierSpecific = supplierSpecific;
            this.SupplierSpecificEvent.Raise();

            ImportResult returnElement = null;
            // Waits for the handler's result, then resets it to null for the next request.
            while (SupplierSpecificEventResult.Result == null)
            {
            }

            returnElement = SupplierSpecificEventResult.Result;
            SupplierSpecificEventResult.Result = null;
            string result = JsonDeserializer.SerializeImportResult(returnElement);
            return result;
        }

        /// <summary>
        /// This method is responsible for refreshing the plugin web page.
        /// It is executed when there is internet connection issue
        /// </summary>

        public string RefreshWebPage()
        {           
            // Reloads the plugin site only when the connectivity probe succeeds; otherwise the
            // current page stays. The returned text is the same in both cases.
            if(BrowserWindow.CheckForInternetConnection())
            {
                Browser.Load( Common.Constants.PLUGIN_URL );               
            }
            return "Refresh Web Page";
        }

        /// <summary>
        /// Raises the new-project external event; Revit runs its handler later, not during this
        /// call.
        /// </summary>
        private void SwitchProject()
        {
            this.NewProjectLoadedExternalEvent.Raise();
        }
    }
}
