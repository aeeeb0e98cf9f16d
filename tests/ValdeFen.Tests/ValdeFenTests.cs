using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CefSharpBrowser;
using Newtonsoft.Json.Linq;
using RevitDBImporter.ExternalEvents;
using Xunit;

// Each job is a call of the page through JsValdeFenInterface, made on a worker thread (as the
// browser engine calls it) while the test thread is the host's API thread pumping external events.
public class ValdeFenTests
{
    /// <summary>
    /// Must stay above BaseUrl: static field initializers run in textual order, and StartCatalogue
    /// needs Dir to be set already.
    /// </summary>
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "valdefen-tests-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Single-quoted JSON, which JObject.Parse accepts; the constructor rewrites it as standard
    /// JSON. Wall W1 (4) uses Basic Wall (3), whose one 0.65 layer is made of Concrete (2), and
    /// reports an area of 12.5.
    /// </summary>
    const string Model = @"{'title':'Tower','elements':[
        {'id':1,'class':'ProjectInfo','name':'Tower','author':'Ann','number':'P-7'},
        {'id':2,'class':'Material','name':'Concrete'},
        {'id':3,'class':'WallType','name':'Basic Wall','layers':[[0.65,'Structure',2]]},
        {'id':4,'class':'Wall','name':'W1','typeId':3,'parameters':[{'name':'Area','builtIn':'HOST_AREA_COMPUTED','type':'Double','value':12.5}]},
        {'id':5,'class':'Floor','name':'F1'},
        {'id':6,'class':'FamilyInstance','name':'Door 1','category':'OST_GenericModel'}]}";

    // Catalogue data the local stand-in server serves: products, a family file, the plugin page.
    static readonly string[] Catalogue =
    {
        "api/v1/products/mat-brick", @"{'uuid':'mat-brick','name':'Brick XL','supplierSpecific':true,'supplier':{'name':'Bricks Inc'},
            'propertySets':[{'name':'Physical','properties':[
              {'name':'Density','type':'VALUE_LIST','dataType':'REAL','unit':'kg/m3','values':[{'name':'1800','value':1800}]},
              {'name':'Conductivity','type':'RANGE','dataType':'REAL','unit':'W/mK','ranges':[{'lower':{'name':'0.5','value':0.5},'upper':{'name':'0.7','value':0.7}}]}]}]}",
        "api/v1/products/mat-wool", @"{'uuid':'mat-wool','name':'Mineral wool','propertySets':[{'properties':[
              {'name':'Fire class','type':'VALUE_LIST','dataType':'STRING','values':[{'name':'A1','value':'A1'}]}]}]}",
        "api/v1/products/fam-door", @"{'uuid':'fam-door','name':'Door','propertySets':[{'properties':[
              {'name':'Fire class','type':'VALUE_LIST','dataType':'STRING','values':[{'name':'EI30','value':'EI30'}]}]}],
            'downloads':{'bimModels':[{'category':'Revit','items':[{'uuid':'file-door','name':'ValdeFen Door.rfa'}]}]}}",
        "api/v1/files/file-door", @"{'title':'ValdeFen Door','familyDocument':true,'elements':[
              {'id':1,'class':'FamilySymbol','name':'900 x 2100','category':'OST_GenericModel'},
              {'id':2,'class':'FamilySymbol','name':'1000 x 2100','category':'OST_GenericModel'}]}",
        "plugin/update/plugin/ValdeFenSetup.exe", "installer",
    };

    /// <summary>
    /// The catalogue starts once, when the class's static fields initialize, before any test
    /// instance runs.
    /// </summary>
    static readonly string BaseUrl = StartCatalogue();

    static string StartCatalogue()
    {
        string data = Path.Combine(Dir, "catalogue");
        // Catalogue holds paths and contents in pairs, so i steps by two: entry i is the path and
        // entry i + 1 its content.
        for (int i = 0; i < Catalogue.Length; i += 2)
        {
            string file = Path.Combine(data, Catalogue[i]);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // JSON entries are rewritten as standard JSON; the installer's plain text is written
            // as it stands, and DownloadHandler_SavesAnInstallerToTheInstallersFolder reads it
            // back.
            File.WriteAllText(file, Catalogue[i + 1].StartsWith("{") ? JObject.Parse(Catalogue[i + 1]).ToString() : Catalogue[i + 1]);
        }
        File.WriteAllText(Path.Combine(data, "index.html"), "<html></html>");
        // Port 0 lets the OS choose a free port; the probe is stopped so that the server can bind
        // it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        // The trailing slash lets tests append relative paths, as in BaseUrl +
        // "products/mat-brick".
        string url = "http://127.0.0.1:" + port + "/";
        new WebServer.StaticFileServer(data, url);
        Environment.SetEnvironmentVariable("VALDEFEN_BASE_URL", url);
        return url;
    }

    UIApplication uiApp;
    JsValdeFenInterface page;

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with its own model,
    /// selection and interface object.
    /// </summary>
    public ValdeFenTests()
    {
        Directory.CreateDirectory(Dir);
        string model = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(model, JObject.Parse(Model).ToString());
        var application = new Application();
        // Each test gets a fresh, empty shared parameters file, and the file is created on disk
        // before the application opens the model.
        application.SharedParametersFilename = Path.Combine(Dir, Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(application.SharedParametersFilename, "");
        uiApp = new UIApplication(application);
        uiApp.OpenAndActivateDocument(model);

        // What the add-in's start and the pane do.
        var import = new ImportEventHandler();
        var supplier = new SupplierSpecificEventHandler();
        var newProject = new NewProjectLoadedExternalEventHandler();
        var reimport = new DeleteAndReImportParametersEventHandler();
        // Each handler is paired with the ExternalEvent created from it.
        page = new JsValdeFenInterface
        {
            ImportEventHandler = import, ImportExternalEvent = ExternalEvent.Create(import),
            SupplierSpecificEventHandler = supplier, SupplierSpecificEvent = ExternalEvent.Create(supplier),
            NewProjectLoadedExternalEventHandler = newProject, NewProjectLoadedExternalEvent = ExternalEvent.Create(newProject),
            ReimportParametersEventHandler = reimport, ReimportParametersExternalEvent = ExternalEvent.Create(reimport),
        };
        page.UiApp = uiApp;
        uiApp.DoIdle();
    }

    /// <summary>
    /// Read on every use, so it always follows the document that is currently active.
    /// </summary>
    Document Doc => uiApp.ActiveUIDocument.Document;

    /// <summary>
    /// Runs the call on a pool thread and, until it finishes, calls DoIdle every millisecond on
    /// this thread, where external events raised by the call get handled; without the pump, a call
    /// that waits on one would never return. A call that throws surfaces as an AggregateException
    /// from Wait.
    /// </summary>
    string Call(Func<string> call)
    {
        Task<string> task = Task.Run(call);
        while (!task.Wait(1)) uiApp.DoIdle();
        return task.Result;
    }

    [Fact]
    public void GetPluginVersion()
    {
        JObject info = JObject.Parse(Call(page.GetPluginVersion));
        Assert.Equal(Common.Constants.PLUGIN_VERSION, (string)info["version_number"]);
        Assert.Equal("2024", (string)info["platform_version_number"]);
    }

    [Fact]
    public void GetAvailableImportTypes()
    {
        JObject options = JObject.Parse(Call(page.GetAvailableImportTypes));
        Assert.True((bool)options["MaterialImport"] && (bool)options["MultiLayerImport"]);
    }

    [Fact]
    public void GetRevitSelection_ListsHostElementsAndFamilies()
    {
        // Selects the material (2), the wall (4), the floor (5) and the family instance (6); the
        // material yields no entry, so three thumbnails come back in selection order.
        uiApp.ActiveUIDocument.Selection.SetElementIds(new[] { new ElementId(2), new ElementId(4), new ElementId(5), new ElementId(6) });
        JArray geometries = JArray.Parse(Call(page.GetRevitSelection));
        Assert.Equal(new[] { "/images/icons/icon-wall-color.svg", "/images/icons/icon-floor-color.svg", "/images/icons/icon-family.svg" },
                     geometries.Select(g => (string)g["thumbnail"]));
    }

    [Fact]
    public void GetNewlyLoadedProjectOverview_OnceAfterTheProjectIsLoaded()
    {
        JObject overview = JObject.Parse(Call(page.GetNewlyLoadedProjectOverview));
        Assert.Equal("Tower", (string)overview["name"]);
        Assert.Equal("n/a", (string)overview["status"]);
        Assert.Equal(Common.Constants.CurrentProjectId, (string)overview["project_guid"]);
        // The overview is handed out only once: a second call gets an empty string.
        Assert.Equal("", Call(page.GetNewlyLoadedProjectOverview));
    }

    /// <summary>
    /// data is inserted as raw JSON; for example, ImportCommand("MATERIAL", "{'uuid':'mat-brick'}")
    /// gives importType MATERIAL with importData {uuid: mat-brick}, as standard JSON.
    /// </summary>
    static string ImportCommand(string type, string data) => JObject.Parse("{'importType':'" + type + "','importData':" + data + "}").ToString();

    /// <summary>
    /// Returns null when the element has no parameter of that name, which is why the check on the
    /// brick material uses ?. below.
    /// </summary>
    Parameter Param(Element e, string name) => e.LookupParameter(name);

    [Fact]
    public void Import_Material()
    {
        JObject result = JObject.Parse(Call(() => page.Import(ImportCommand("MATERIAL", "{'uuid':'mat-brick'}"))));
        Assert.True((bool)result["Success"]);
        var brick = (Material)Doc.GetElement(new ElementId((int)result["ImportedSystemId"]));
        Assert.Equal("Brick XL", brick.Name);
        Assert.Equal("mat-brick", Param(brick, "ValdeFen UUID").AsString());
        // A value list is written as the value name and unit; a range is written as both ends
        // joined by a dash.
        Assert.Equal("1800 kg/m3", Param(brick, "Density").AsString());
        Assert.Equal("0.5 W/mK - 0.7 W/mK", Param(brick, "Conductivity").AsString());
        // The URL points at products/ on the base, not at the api/v1 path the data came from.
        Assert.Equal(BaseUrl + "products/mat-brick", brick.get_Parameter(BuiltInParameter.ALL_MODEL_URL).AsString());
    }

    [Fact]
    public void Import_SameProductTwice_IsRefusedAsDuplicate()
    {
        Call(() => page.Import(ImportCommand("MATERIAL", "{'uuid':'mat-wool'}")));
        // The second import of mat-wool is refused as a duplicate, so only one Mineral wool
        // material exists.
        JObject second = JObject.Parse(Call(() => page.Import(ImportCommand("MATERIAL", "{'uuid':'mat-wool'}"))));
        Assert.False((bool)second["Success"]);
        Assert.True((bool)second["Duplicate"]);
        Assert.Single(new FilteredElementCollector(Doc).OfClass(typeof(Material)), m => m.Name == "Mineral wool");
    }

    [Fact]
    public void Import_Type_OneLayerPerProduct_GivenToTheSelectedWall()
    {
        uiApp.ActiveUIDocument.Selection.SetElementIds(new[] { new ElementId(4) });
        // Thicknesses are in millimetres: 152.4 / 304.8 = 0.5 ft and 304.8 / 304.8 = 1.0 ft,
        // checked after rounding to six places. Only the first layer has a layerstyle.
        string data = "{'uuid':'type-1','name':'ValdeFen Wall','layers':[{'layerstyle':'Thermal','thickness':152.4,'productUuid':'mat-wool'},{'thickness':304.8,'productUuid':'mat-brick'}]}";
        JObject result = JObject.Parse(Call(() => page.Import(ImportCommand("TYPE", data))));
        Assert.True((bool)result["Success"]);
        var type = (WallType)Doc.GetElement(new ElementId((int)result["ImportedSystemId"]));
        // The selected wall 4 now uses the new type.
        Assert.Equal(type.Id, Doc.GetElement(new ElementId(4)).GetTypeId());
        Assert.Equal(new[] { "Mineral wool", "Brick XL" }, type.GetCompoundStructure().GetLayers().Select(l => Doc.GetElement(l.MaterialId).Name));
        Assert.Equal(new[] { 0.5, 1.0 }, type.GetCompoundStructure().GetLayers().Select(l => Math.Round(l.Width, 6)));
        Assert.Equal(0xFA, ((Material)Doc.GetElement(type.GetCompoundStructure().GetLayers()[0].MaterialId)).Color.Green);
        Assert.Equal("type-1", Param(type, "ValdeFen UUID").AsString());
        // On the type, a product property takes the product name as a prefix; on the material it
        // keeps its plain name, and the prefixed one is absent.
        Assert.Equal("1800 kg/m3", Param(type, "Brick XL_Density").AsString());
        var brick = (Material)Doc.GetElement(type.GetCompoundStructure().GetLayers()[1].MaterialId);
        Assert.Equal("1800 kg/m3", Param(brick, "Density")?.AsString());
        Assert.Null(Param(brick, "Brick XL_Density"));
    }

    [Fact]
    public void Import_Family_DownloadedLoadedAndItsTypesFilled()
    {
        // The product's Revit download is file-door, a family document with two symbols, and both
        // symbols get the product's values.
        JObject result = JObject.Parse(Call(() => page.Import(ImportCommand("FAMILY", "{'uuid':'fam-door'}"))));
        Assert.True((bool)result["Success"]);
        var family = (Family)Doc.GetElement(new ElementId((int)result["ImportedSystemId"]));
        Assert.Equal("ValdeFen Door", family.Name);
        var symbols = family.GetFamilySymbolIds().Select(id => Doc.GetElement(id)).ToList();
        Assert.Equal(2, symbols.Count);
        Assert.All(symbols, s => Assert.Equal("EI30", Param(s, "Fire class").AsString()));
        Assert.All(symbols, s => Assert.Equal("fam-door", Param(s, "ValdeFen UUID").AsString()));
    }

    [Fact]
    public void Import_UnknownProduct_FailsAndIsLogged()
    {
        // Only text written after this point counts, so older log entries cannot satisfy the
        // check.
        string log = Common.Constants.LOGS_FOLDER + Common.Constants.ERROR_LOG_FILE;
        int before = File.Exists(log) ? File.ReadAllText(log).Length : 0;
        JObject result = JObject.Parse(Call(() => page.Import(ImportCommand("MATERIAL", "{'uuid':'no-such-product'}"))));
        // Both flags must be false: the call failed and was not refused as a duplicate.
        Assert.False((bool)result["Success"] || (bool)result["Duplicate"]);
        Assert.Contains("MATERIAL   no-such-product The remote server returned an error: (404) Not Found.", File.ReadAllText(log).Substring(before));
    }

    [Fact]
    public void ReimportProducts_ReplacesTheValuesOfTheImportedMaterial()
    {
        JObject imported = JObject.Parse(Call(() => page.Import(ImportCommand("MATERIAL", "{'uuid':'mat-brick'}"))));
        // The product list sent back has Density 1750 and no Conductivity at all.
        string products = "[{'uuid':'mat-brick','name':'Brick XL','propertySets':[{'properties':[{'name':'Density','type':'VALUE_LIST','dataType':'REAL','unit':'kg/m3','values':[{'name':'1750','value':1750}]}]}]}]";
        JObject result = JObject.Parse(Call(() => page.ReimportProducts(JArray.Parse(products).ToString())));
        Assert.True((bool)result["Success"]);
        Element brick = Doc.GetElement(new ElementId((int)imported["ImportedSystemId"]));
        Assert.Equal("1750 kg/m3", Param(brick, "Density").AsString());
        // A property missing from the new product data is emptied, not left at its old value.
        Assert.Equal("", Param(brick, "Conductivity").AsString());
        Assert.Equal("mat-brick", Param(brick, "ValdeFen UUID").AsString());
    }

    [Fact]
    public void ShowHideUserSpecifcDataForProduct_HidesThenShowsTheSupplier()
    {
        JObject imported = JObject.Parse(Call(() => page.Import(ImportCommand("MATERIAL", "{'uuid':'mat-brick'}"))));
        Element brick = Doc.GetElement(new ElementId((int)imported["ImportedSystemId"]));
        string product = "{'uuid':'mat-brick','name':'Brick XL','supplier':{'name':'Bricks Inc'}}";
        Assert.True((bool)JObject.Parse(Call(() => page.ShowHideUserSpecifcDataForProduct(product, false)))["Success"]);
        // Hiding clears the manufacturer; showing writes the supplier's name back.
        Assert.Equal("", brick.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER).AsString());
        Call(() => page.ShowHideUserSpecifcDataForProduct(product, true));
        Assert.Equal("Bricks Inc", brick.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER).AsString());
    }

    [Fact]
    public void Export_ProjectInfoAndImportedProducts()
    {
        uiApp.ActiveUIDocument.Selection.SetElementIds(new[] { new ElementId(4) });
        // One brick wall type is given to wall 4, so brick counts one element with that wall's
        // area of 12.5.
        Call(() => page.Import(ImportCommand("TYPE", "{'uuid':'type-1','name':'ValdeFen Wall','layers':[{'thickness':100,'productUuid':'mat-brick'}]}")));
        JObject info = JObject.Parse(Call(() => page.Export("PROJECT_INFO")));
        Assert.Equal("Ann", (string)info["Overview"]["author"]);
        JObject products = JObject.Parse(Call(() => page.Export("IMPORTED_PRODUCTS")));
        Assert.Equal(new[] { "mat-brick", "1", "12.5" }, new[] { "Uuid", "NumOfElements", "TotalArea" }.Select(k => (string)products["Materials"][0][k]));
        Assert.Equal("type-1", (string)products["Types"][0]["Uuid"]);
        // An export kind it does not know gets an empty JSON object as its answer.
        Assert.Equal("{}", Call(() => page.Export("NOTHING")));
    }

    // RefreshWebPage asks the pane (BrowserWindow, a WPF Page) whether the catalogue answers.
    class WpfFactAttribute : FactAttribute
    {
        public WpfFactAttribute()
        {
            // Type.GetType("Mono.Runtime") finds a type only when running under Mono.
            if (Type.GetType("Mono.Runtime") != null)
                Skip = "Mono has no WPF: RefreshWebPage calls BrowserWindow.CheckForInternetConnection, and BrowserWindow is a WPF Page.";
        }
    }

    [WpfFact]
    public void RefreshWebPage_LoadsThePluginPageWhenTheCatalogueAnswers()
    {
        var browser = new Browser();
        page.Browser = browser;
        Assert.Equal("Refresh Web Page", Call(page.RefreshWebPage));
        Assert.Equal(BaseUrl + "plugin/", browser.Address);
    }

    [Fact]
    public void DownloadHandler_SavesAnInstallerToTheInstallersFolder()
    {
        var item = new CefSharp.DownloadItem { OriginalUrl = BaseUrl + "plugin/update/plugin/ValdeFenSetup.exe", SuggestedFileName = "ValdeFenSetup.exe" };
        var engine = new Browser();
        new DownloadHandler().OnBeforeDownload(engine, engine, item, engine);
        Assert.Equal(Common.Constants.INSTALLERS_DONWLOAD_FOLDER + "ValdeFenSetup.exe", engine.SavedTo);
        Assert.Equal("installer", File.ReadAllText(engine.SavedTo));
        // False rather than null: Continue was called, and it asked for no save dialog.
        Assert.True(engine.ShowedDialog == false);
    }

    [Fact]
    public void DownloadHandler_DoesNotStartAnUpdateFromAnotherHost()
    {
        // No path: a start of the file would throw.
        var item = new CefSharp.DownloadItem { IsComplete = true, OriginalUrl = "http://files.example/plugin/update/plugin/ValdeFenSetup.exe" };
        var engine = new Browser();
        // The callback is null; the test passes as long as nothing throws.
        new DownloadHandler().OnDownloadUpdated(engine, engine, item, null);
    }

    // The engine's part: a browser that keeps the address it loads and saves a download where the
    // handler says.
    class Browser : CefSharp.IWebBrowser, CefSharp.IBrowser, CefSharp.IBeforeDownloadCallback
    {
        /// <summary>
        /// These record what the handlers did: the address loaded, and the path and dialog flag
        /// handed to Continue.
        /// </summary>
        public string Address, SavedTo;
        public bool? ShowedDialog;
        public void Load(string address) => Address = address;
        public bool IsPopup => false;
        public bool IsDisposed => false;
        public void CloseBrowser(bool forceClose) { }
        /// <summary>
        /// Whatever item was being downloaded, it fetches the served installer and stores it at the
        /// path the handler chose.
        /// </summary>
        public void Continue(string path, bool showDialog)
        {
            SavedTo = path;
            ShowedDialog = showDialog;
            new WebClient().DownloadFile(BaseUrl + "plugin/update/plugin/ValdeFenSetup.exe", path);
        }
        public void Dispose() { }
    }
}
