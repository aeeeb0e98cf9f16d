/*
 * Integration tests run the BRIVAVIA add-in against a simulated host. A Session fixture copies the
 * sample back end into a temporary home, serves it over HTTP on a loopback port, points the add-in
 * at it and starts the add-in. BrivaviaTests covers startup and the ribbon, loading and caching
 * tables and drawings, and applying solutions and importing drawings through the host's idle-time
 * task queue. FilterRuleTests builds the configurator's filters from table3's parameters and runs
 * them on that table's solutions. Both classes join the "session" collection, so they share one
 * Session and see the state earlier tests leave behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BRIVAVIA;
using BRIVAVIA.Dialogs.Controls;
using RevitUtilities.App;
using TalneNo.IO;
using TalneNo.Network;
using Xunit;
using static BRIVAVIA.BRIVAVIABackEndManager;
using static BRIVAVIA.BRIVAVIAConfiguration;

/// <summary>
/// One host session for all tests (the add-in keeps its state in statics): the back end's sample data
/// served on a free loopback port, the user's data folder pointing at it through server.txt, the add-in
/// started, and a project with a wall, a floor and a roof type and two view types opened.
/// </summary>
public sealed class Session : IDisposable
{
    /// <summary>
    /// A unique temporary root that later becomes HOME, so the add-in's data folder, its caches and
    /// its downloads are all created under it.
    /// </summary>
    public readonly string Home = Path.Combine(Path.GetTempPath(), "brivavia_" + Guid.NewGuid().ToString("N"));
    public readonly string Prefix;
    public readonly UIApplication UiApp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application());
    public readonly UIControlledApplication Controlled;
    public readonly Result Startup;
    private readonly WebServer.StaticFileServer server;

    public Session()
    {
        // Port 0 lets the system pick a free loopback port; the probe is stopped at once so the
        // file server can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        string backend = Path.Combine(Home, "backend");
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "backend"), "*", SearchOption.AllDirectories))
        {
            // The target path is the backend folder plus the file's path relative to the sample
            // folder, which keeps the subfolder layout.
            string target = backend + file.Substring(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "backend").Length);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            // Each file is rewritten with the sample data's fixed base address replaced by this
            // session's prefix, so links inside the data (such as drawing URLs) point at this
            // server.
            File.WriteAllText(target, File.ReadAllText(file).Replace("http://127.0.0.1:8765/", Prefix));
        }
        // The server starts listening in its constructor, before the add-in makes its first
        // request.
        server = new WebServer.StaticFileServer(backend, Prefix);

        Environment.SetEnvironmentVariable("HOME", Home);
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
        // Read after the two variables are set, so the add-in's data folder resolves inside Home.
        string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), BRIVAVIAApplication.sApplicationName);
        Directory.CreateDirectory(dataFolder);
        // server.txt holds the API base the add-in calls, the prefix plus api/v2/; table files are
        // then served from backend/api/v2/table/.
        File.WriteAllText(Path.Combine(dataFolder, "server.txt"), Prefix + "api/v2/");

        Controlled = new UIControlledApplication(UiApp);
        // Startup runs only after server.txt exists, so it loads the catalogue from this server;
        // the result is kept and checked by a test rather than here.
        Startup = new BRIVAVIAApplication().OnStartup(Controlled);

        // Builds one element's JSON from its id, class, name and category, followed by the given
        // extra fields; Type(2, "FloorType", …) gives {"id":2,"class":"FloorType",…,"layers":[…]}.
        string Type(int id, string cls, string name, string cat, string extra) =>
            "{\"id\":" + id + ",\"class\":\"" + cls + "\",\"name\":\"" + name + "\",\"category\":\"" + cat + "\"," + extra + "}";
        string model = Path.Combine(Home, "project.json");
        File.WriteAllText(model, "{\"title\":\"Projet\",\"elements\":[" +
            Type(1, "WallType", "Mur de base", "OST_Walls", "\"function\":\"Interior\",\"layers\":[[0.4,\"Structure\",-1]],\"parameters\":[{\"name\":\"Type Mark\",\"builtIn\":\"ALL_MODEL_TYPE_MARK\",\"type\":\"String\",\"value\":\"\"}]") + "," +
            Type(2, "FloorType", "Plancher de base", "OST_Floors", "\"layers\":[[0.8,\"Structure\",-1]]") + "," +
            Type(3, "RoofType", "Toiture de base", "OST_Roofs", "\"layers\":[[0.6,\"Structure\",-1]]") + "," +
            "{\"id\":4,\"class\":\"ViewFamilyType\",\"name\":\"Vue de détail\",\"viewFamily\":\"Detail\"}," +
            "{\"id\":5,\"class\":\"ViewFamilyType\",\"name\":\"Vue de dessin\",\"viewFamily\":\"Drafting\"}]}");
        UiApp.OpenAndActivateDocument(model);
        // One idle pass lets the host finish its idle-time processing before any test runs.
        UiApp.DoIdle();
    }

    public Document Doc => UiApp.ActiveUIDocument.Document;

    /// <summary>
    /// Each call returns a new list, so counts taken before and after an action compare separate
    /// snapshots.
    /// </summary>
    public List<T> All<T>() where T : Element => new FilteredElementCollector(Doc).OfClass(typeof(T)).Cast<T>().ToList();

    public void Dispose()
    {
        server.Dispose();
        // An IOException during cleanup is ignored and the folder is left behind, so teardown does
        // not fail.
        try { Directory.Delete(Home, true); } catch (IOException) { }
    }
}

/// <summary>
/// xUnit creates one Session for every class marked [Collection("session")], disposes it after all
/// of them, and does not run those classes in parallel.
/// </summary>
[CollectionDefinition("session")]
public class SessionCollection : ICollectionFixture<Session> { }

[Collection("session")]
public class BrivaviaTests
{
    private readonly Session s;
    public BrivaviaTests(Session session) { s = session; }

    /// <summary>
    /// Converts feet to millimetres at 304.8 mm per foot and rounds to 3 decimals to absorb
    /// floating-point noise, so 145/304.8 ft gives 145.
    /// </summary>
    private static double Mm(double feet) => Math.Round(feet * 304.8, 3);

    [Fact]
    public void Startup_builds_the_ribbon_and_caches_the_catalogue()
    {
        Assert.Equal(Result.Succeeded, s.Startup);
        RibbonPanel panel = Assert.Single(s.Controlled.GetRibbonPanels(BRIVAVIAApplication.sApplicationName));
        Assert.Equal(new[] { "Murs", "ITE ossature bois", "Planchers", "Toitures", "Revêtements", "Matériaux", "WWW" }, panel.GetItems().Select(i => i.Name));
        // The first ribbon item is a pulldown; its last button must start the interior wall
        // configurator.
        PushButton wall = ((PulldownButton)panel.GetItems()[0]).GetItems().Last();
        Assert.Equal("BRIVAVIA.Commands.BRIVAVIAStartIntWallConfigurator", wall.ClassName);
        Assert.Equal("Paroi intérieure", wall.ItemText);
        // Braces of the server's GUIDs are stripped; the local placeholders come after the catalogue.
        Assert.Contains(sServerCatalogProperties, p => p.guid == "D6EC86F9-6E21-427A-BF75-1E1828EA17B1" && p.table == "table3" && p.colonne == "B");
        Assert.Contains(sServerCatalogProperties, p => p.guid == "#PAROIS_THICKNESS");
        Assert.Equal("MI01-A", sServerDXFs.data[0].FamilyTypeId);
        // Startup must have written each of these cache files; the file name is the assertion
        // message.
        foreach (string cached in new[] { "properties.txt", "tables.txt", "table20.txt", "local_tables.txt" })
            Assert.True(File.Exists(Path.Combine(GetCacheFolderPath(), cached)), cached);
    }

    [Fact]
    public void Each_ribbon_button_has_its_own_id()
    {
        RibbonPanel panel = Assert.Single(s.Controlled.GetRibbonPanels(BRIVAVIAApplication.sApplicationName));
        List<string> ids = panel.GetItems().OfType<PulldownButton>().SelectMany(p => p.GetItems()).Select(b => b.Name).ToList();
        // Distinct keeps first occurrences in order, so the two sequences match only when no name
        // repeats.
        Assert.Equal(ids.Distinct(), ids);
    }

    [Fact]
    public void A_table_is_loaded_linked_to_its_drawings_and_cached()
    {
        List<BRIVAVIAServerSolution> walls = GetServerSolutions(BRIVAVIAParoisManager.sInteriorWallID);

        // The row without a family id is left out; the others get their drawing and their id.
        Assert.Equal(new[] { "MI01-A", "MI01-B" }, walls.Select(w => BRIVAVIASolution.GetSolutionPropertyValue(w, "D01A30C3-5B7F-4C2E-A174-EEA9AD82E397")));
        Assert.Equal(s.Prefix + "dxf/MI01-A.dxf", walls[0].DxfURL);
        Assert.Null(walls[1].DxfURL);
        // Solution ids count the kept rows in order: "1" and "2".
        Assert.Equal(new[] { "1", "2" }, walls.Select(w => w.SolutionId));
        Assert.Equal("Mur intérieur", walls[0].Parois);
        Assert.Equal("EI30", BRIVAVIASolution.GetSolutionPropertyValue(walls[0], "D2EEA4D8-0289-40EF-B402-BD53246EDB9F"));

        Assert.True(File.Exists(Path.Combine(GetCacheFolderPath(), "table3.txt")));
        Assert.Contains("table3", File.ReadAllText(Path.Combine(GetCacheFolderPath(), "local_tables.txt")));
        // A second request returns the same object, so the table is held in memory after the first
        // load.
        Assert.Same(walls[0], GetServerSolutions(BRIVAVIAParoisManager.sInteriorWallID)[0]);

        List<BRIVAVIAServerSolution> roofs = GetServerSolutions(BRIVAVIAParoisManager.sRoofId);
        // The roof key joins two tables, and the loaded solution carries that combined key as its
        // ParoisId.
        Assert.Equal("table4.table5", Assert.Single(roofs).ParoisId);
    }

    [Fact]
    public void A_drawing_table_the_server_fails_to_send_is_read_from_the_cache()
    {
        // The drawing table's served file; deleting it makes the server answer 404 for that
        // request.
        string served = Path.Combine(s.Home, "backend", "api", "v2", "table", "table20", "latest.json");
        string table = File.ReadAllText(served);
        File.Delete(served);
        try
        {
            // As a new start of the add-in whose drawing table request fails.
            sServerDXFs = new BRIVAVIAServerDXFs();
            BRIVAVIABackEndManager.Initialise();
        }
        finally { File.WriteAllText(served, table); }

        // Copy keeps the cleared DxfURL off the cached solution, which other tests share.
        BRIVAVIAServerSolution wall = GetServerSolutions(BRIVAVIAParoisManager.sInteriorWallID)[0].Copy();
        wall.DxfURL = null;
        LinkToDXF(wall);
        Assert.Equal(s.Prefix + "dxf/MI01-A.dxf", wall.DxfURL);
    }

    [Theory]
    [InlineData("table3", "MI01-A - 1 BA13 - EI30 min - 45 dB - 216 mm_CBCId 1", typeof(WallType), "13 CBC_BA13,145 CBC_StructurePorteuse,45 CBC_Isolant,13 CBC_BA13")]
    [InlineData("table6", "PI01-A - 235 mm_CBCId 1", typeof(FloorType), "22 CBC_Panneau,200 CBC_Isolant,13 CBC_BA13")]
    [InlineData("table4.table5", "TR01-A - 222 mm_CBCId 1", typeof(RoofType), "22 CBC_Panneau,200 CBC_Isolant,0 CBC_Pare-vapeur")]
    public void Applying_a_solution_adds_its_type_with_layers_parameters_and_materials(string table, string typeName, Type typeClass, string layers)
    {
        // Each case gives the table, the type name expected in the model, its class, and the
        // expected layers as "width material" pairs in millimetres.
        BRIVAVIAServerSolution solution = GetServerSolutions(table)[0];
        // As the configurator does: the table's parameters go to the shared parameter file, then the
        // chosen solutions are queued and applied in the host's idle time.
        BRIVAVIAPropertyManager.Get().Update(table);
        // The task only runs when the host goes idle, hence the DoIdle call that follows.
        EBRevitApplication.sRevitApplication.mRevitTaskProcessor.AddTask(new TaskApplySolution(new List<BRIVAVIAServerSolution> { solution }));
        s.UiApp.DoIdle();

        var type = (HostObjAttributes)s.All<HostObjAttributes>().Single(t => t.Name == typeName);
        Assert.IsType(typeClass, type);
        // A layer without a material gives a null name, so its entry ends after the width and a
        // space.
        Assert.Equal(layers, string.Join(",", type.GetCompoundStructure().GetLayers().Select(l => Mm(l.Width) + " " + s.Doc.GetElement(l.MaterialId)?.Name)));
        Assert.Equal(solution.Name, type.get_Parameter(new Guid("E3DE944F-B2A4-43A9-8422-DEF222ED83D4")).AsString());
        Assert.Equal(BRIVAVIASolution.GetSolutionPropertyValue(solution, "D01A30C3-5B7F-4C2E-A174-EEA9AD82E397"), type.LookupParameter("Code partie d'ouvrage").AsString());

        Material insulation = s.All<Material>().Single(m => m.Name == "CBC_Isolant");
        ThermalAsset thermal = ((PropertySetElement)s.Doc.GetElement(insulation.ThermalAssetId)).GetThermalAsset();
        // Conductivity is stored in internal units and converted to W/(m·K) before comparing, to 6
        // decimals.
        Assert.Equal(0.035, UnitUtils.ConvertFromInternalUnits(thermal.ThermalConductivity, UnitTypeId.WattsPerMeterKelvin), 6);
        if (type is WallType)
        {
            // Only walls carry the 145 mm value, matching their structural layer, and a type mark
            // taken from the solution's catalogue link.
            Assert.Equal(145, Mm(type.get_Parameter(new Guid("6658DB87-ED18-4F5D-85EA-C20B7B4CCB21")).AsDouble()));
            Assert.Equal("https://catalogue.example/MI01-A", type.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_MARK).AsString());
        }
    }

    [Fact]
    public void A_solution_already_in_the_model_is_not_applied_again()
    {
        BRIVAVIAServerSolution solution = GetServerSolutions("table6")[0];
        BRIVAVIAPropertyManager.Get().Update("table6");
        // Calls ApplySolutions directly rather than through the task queue, so the first
        // application is complete before the type count is taken.
        var document = new BRIVAVIADocument(s.Doc);
        document.ApplySolutions(new List<BRIVAVIAServerSolution> { solution });
        int types = s.All<FloorType>().Count;

        // One OK answer is queued for the dialog the second application is expected to show.
        HostScript.DialogAnswers.Enqueue(TaskDialogResult.Ok);
        document.ApplySolutions(new List<BRIVAVIAServerSolution> { solution });

        Assert.Equal(types, s.All<FloorType>().Count);
        // An empty queue shows the dialog was shown and took the answer.
        Assert.Empty(HostScript.DialogAnswers);
    }

    [Fact]
    public void A_solution_drawing_is_downloaded_and_imported_into_a_drafting_view()
    {
        BRIVAVIAServerSolution solution = GetServerSolutions(BRIVAVIAParoisManager.sInteriorWallID)[0];
        // As the configurator's import: saved in the downloads folder under the view name, then queued.
        string viewName = Path.GetFileNameWithoutExtension(solution.DxfURL);
        string file = Path.Combine(EBKnownFolders.GetPath(EBKnownFolder.Downloads), viewName + ".dxf");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // Wait blocks until the download has finished, so the file is complete before it is queued
        // for import.
        new EBFileDownloader().DownloadFileASync(solution.DxfURL, file).Wait();

        // Importing the same drawing twice checks that a repeat import replaces the drawing
        // instead of adding a second one.
        for (int run = 0; run < 2; run++)
        {
            EBRevitApplication.sRevitApplication.mRevitTaskProcessor.AddTask(new BRIVAVIADxfMgr.BRIVAVIADxfImportTask(file, viewName));
            s.UiApp.DoIdle();
        }

        ViewDrafting view = s.All<ViewDrafting>().Single(v => v.Name == "MI01-A");
        Assert.Equal("Vue de dessin", s.Doc.GetElement(view.GetTypeId()).Name);
        // Importing again replaces the drawing the view owned.
        Assert.Single(s.All<ImportInstance>(), i => i.OwnerViewId == view.Id);
        // After the import the drafting view is the active view.
        Assert.Equal(view.Id, s.UiApp.ActiveUIDocument.ActiveView.Id);
        Assert.True(BRIVAVIADxfMgr.IsDXFImported(s.Doc, "MI01-A"));
    }

    [Fact]
    public void A_drawing_downloaded_over_an_older_longer_file_replaces_it()
    {
        string url = GetServerSolutions(BRIVAVIAParoisManager.sInteriorWallID)[0].DxfURL;
        string file = Path.Combine(EBKnownFolders.GetPath(EBKnownFolder.Downloads), "MI01-A.dxf");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // The old file is 300 characters; if the download overwrote it without truncating, its
        // trailing x's would remain and the comparison below would fail.
        File.WriteAllText(file, new string('x', 300));
        new EBFileDownloader().DownloadFileASync(url, file).Wait();
        Assert.Equal(File.ReadAllText(Path.Combine(s.Home, "backend", "dxf", "MI01-A.dxf")), File.ReadAllText(file));
    }
}

/// <summary>The configurator's filters, read from the table's XML, on the loaded table's solutions.</summary>
[Collection("session")]
public class FilterRuleTests
{
    private readonly List<BRIVAVIAServerSolution> walls;
    private readonly List<BRIVAVIAConfigurationParameter> parameters;

    public FilterRuleTests(Session session)
    {
        walls = GetServerSolutions(BRIVAVIAParoisManager.sInteriorWallID);
        // Flattens the groups into one list; a parameter that has sub-properties is replaced by
        // them, so filters can also be built for nested entries.
        parameters = BRIVAVIAConfiguration.Get().GetParametersGroup("table3")
            .SelectMany(g => g.Parameters).SelectMany(p => p.SubProperties.Count > 0 ? p.SubProperties : new List<BRIVAVIAConfigurationParameter> { p }).ToList();
    }

    /// <summary>
    /// Takes the first parameter of type T, or the one with the given id, and builds a new filter
    /// over the walls, so one test's changes never reach another; First throws if none matches.
    /// </summary>
    private BRIVAVIAParameterFilter Filter<T>(string id = null) where T : BRIVAVIAConfigurationParameter =>
        BRIVAVIAParameterFilter.Create(parameters.OfType<T>().First(p => id == null || p.Id == id), walls);

    /// <summary>
    /// The comma-joined ids of the walls that pass, such as "1,2" for both or "2" for the second
    /// only.
    /// </summary>
    private string Passing(BRIVAVIAParameterFilter filter) => string.Join(",", walls.Where(filter.ValidateSolution).Select(w => w.SolutionId));

    [Fact]
    public void The_filter_and_column_data_are_read_from_the_table_xml()
    {
        List<BRIVAVIAParameterGroup> groups = BRIVAVIAConfiguration.Get().GetParametersGroup("table3");
        Assert.Equal(new[] { "Performances", "Composition" }, groups.Select(g => g.Name));
        Assert.Equal("img\\brivavia_filter_perf.png", groups[0].Icon);
        Assert.StartsWith("Performances selon %a href=", groups[0].Description);
        // Checked columns are static, so they are cleared first to drop choices left by other
        // tests.
        BRIVAVIAColumnsMgr.ClearCheckedColumns();
        List<BRIVAVIAColumnsMgr.BRIVAVIAColumn> columns = BRIVAVIAColumnsMgr.GetSelectedColumns(walls[0]);
        Assert.Equal("#GLOBAL_THICKNESS", columns.Last().mKey);
        Assert.True(columns.Single(c => c.mKey == "D01A30C3-5B7F-4C2E-A174-EEA9AD82E397").mForcedChecked);
    }

    [Fact]
    public void The_saved_columns_of_a_type_replace_those_of_the_type_shown_before()
    {
        string file = Path.Combine(EBFolders.ApplicationDataFolderPath(), "Config", "columns_table6.xml");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, "<Columns><Column>D01A30C3-5B7F-4C2E-A174-EEA9AD82E397</Column></Columns>");
        try
        {
            BRIVAVIAColumnsMgr.ClearCheckedColumns();
            // table3's columns are fetched first so that table6's saved columns must replace the
            // ones already shown.
            BRIVAVIAColumnsMgr.GetSelectedColumns(walls[0]);
            List<BRIVAVIAColumnsMgr.BRIVAVIAColumn> columns = BRIVAVIAColumnsMgr.GetSelectedColumns(GetServerSolutions("table6")[0]);
            // Only the saved column remains, and it is tagged with table6.
            Assert.Equal(new[] { "D01A30C3-5B7F-4C2E-A174-EEA9AD82E397 table6" }, columns.Select(c => c.mKey + " " + c.ParoisId));
        }
        finally { File.Delete(file); }
    }

    [Fact]
    public void A_value_list_keeps_the_solutions_with_a_checked_value()
    {
        BRIVAVIAParameterFilter fire = Filter<BRIVAVIACheckBoxListParameter>();
        // The values come from the solutions; with every value accepted, the filter counts as
        // unmodified.
        Assert.Equal(new[] { "EI30", "EI60" }, fire.Values);
        Assert.False(fire.IsModified());
        fire.AcceptedValues.Remove("EI60");
        Assert.True(fire.IsModified());
        // With EI60 no longer accepted, only solution 1, rated EI30, passes.
        Assert.Equal("1", Passing(fire));
    }

    [Fact]
    public void A_radio_list_keeps_the_solutions_of_the_chosen_value()
    {
        BRIVAVIAParameterFilter parement = Filter<BRIVAVIARadioBtnListParameter>();
        // A radio list accepts a single value, so the set is cleared before the chosen value is
        // added.
        parement.AcceptedValues.Clear();
        parement.AcceptedValues.Add("2 BA13");
        Assert.Equal("2", Passing(parement));
    }

    [Fact]
    public void A_range_keeps_the_solutions_between_its_bounds()
    {
        BRIVAVIAParameterFilter acoustic = Filter<BRIVAVIARangeParameter>("BD3E2AF0-BFCA-419B-BB6F-451935B074A7");
        // The bounds are the lowest and highest values among the solutions, 45 and 52.
        Assert.Equal(45, acoustic.Minimum);
        Assert.Equal(52, acoustic.Maximum);
        Assert.Equal("1,2", Passing(acoustic));
        // Raising the lower bound to 50 drops solution 1, which is at 45.
        acoustic.Lower = 50;
        Assert.Equal("2", Passing(acoustic));
        // Reset restores the bounds, so the filter is unmodified again.
        acoustic.Reset();
        Assert.False(acoustic.IsModified());
    }

    [Fact]
    public void A_usage_class_keeps_the_solutions_compatible_with_it()
    {
        BRIVAVIAParameterFilter usage = Filter<BRIVAVIAUsageClassSpecialControl>();
        Assert.Equal("Habitation - Individuel - Maison", usage.Values[0]);
        usage.AcceptedValues.Clear();
        usage.AcceptedValues.Add("Habitation - Individuel - Maison");
        Assert.Equal("1", Passing(usage));
        usage.AcceptedValues.Add("Habitation - Collectif - Immeuble");
        // Accepting the collective usage as well lets solution 2 pass too.
        Assert.Equal("1,2", Passing(usage));
    }

    [Fact]
    public void A_structure_type_keeps_the_solutions_of_its_constructive_system()
    {
        BRIVAVIAParameterFilter structure = Filter<BRIVAVIAStructureTypesSpecialControl>();
        Assert.Equal(new[] { "Ossature bois", "CLT" }, structure.Values);
        structure.AcceptedValues.Remove("Ossature bois");
        // Without "Ossature bois" only solution 2 remains.
        Assert.Equal("2", Passing(structure));
    }

    [Fact]
    public void A_checked_property_is_required_and_a_missing_value_fails_only_a_modified_filter()
    {
        BRIVAVIAParameterFilter url = Filter<BRIVAVIACheckBoxPropertiesParameter>();
        BRIVAVIAServerSolution withoutUrl = walls[0].Copy();
        withoutUrl.Parameters.RemoveAll(p => p.Key == "BCA32353-C3FB-442E-A40C-71CC4D13CE49");
        // With no property checked, a solution lacking the property still passes.
        Assert.True(url.ValidateSolution(withoutUrl));
        url.CheckedProperties.Add("BCA32353-C3FB-442E-A40C-71CC4D13CE49");
        // Both walls have the property, so both pass once it is checked.
        Assert.Equal("1,2", Passing(url));
        Assert.False(url.ValidateSolution(withoutUrl));

        BRIVAVIAParameterFilter fire = Filter<BRIVAVIACheckBoxListParameter>();
        withoutUrl.Parameters.RemoveAll(p => p.Key == "D2EEA4D8-0289-40EF-B402-BD53246EDB9F");
        // An unmodified value-list filter passes a solution that lacks the value; once modified,
        // the same solution fails.
        Assert.True(fire.ValidateSolution(withoutUrl));
        fire.AcceptedValues.Remove("EI60");
        Assert.False(fire.ValidateSolution(withoutUrl));
    }

    [Fact]
    public void A_parameter_no_solution_has_is_not_shown()
    {
        var none = new BRIVAVIACheckBoxCBParameter { Id = "00000000-0000-0000-0000-000000000001" };
        // When no solution has a value for the parameter, Create gives null instead of a filter; a
        // usage-class control left at its defaults gives null as well.
        Assert.Null(BRIVAVIAParameterFilter.Create(none, walls));
        Assert.Null(BRIVAVIAParameterFilter.Create(new BRIVAVIAUsageClassSpecialControl(), walls));
    }
}
