/*
 * Exercises the Obvivel importer end to end against a small local web server and models described
 * in JSON. The static constructor picks a free loopback port, seeds a temp root with one image
 * file, starts a StaticFileServer there and publishes its address through environment variables.
 * Each test first calls Serve to place a buildup where the server answers the packet 4711 query,
 * opens a fresh model with OpenModel, fetches the buildup with Download and hands it to
 * BIMImporterManager or BIMFile. The importer's message boxes are caught by CloseBox on
 * Application.Idle, so assertions read their text from boxes.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Newtonsoft.Json.Linq;
using RevitDBImporter;
using RevitDBImporter.Utils;
using WebServer;
using Xunit;

namespace Obvivel.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so boxes and the Idle subscription belong to one
    /// test, while the static server and root folder are shared by every test of the class.
    /// </summary>
    public class ObvivelTests : IDisposable
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A new folder name each time the class is initialized; all tests of the class share it,
        /// and each Serve overwrites the buildup left by the one before.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "obvivel-" + Guid.NewGuid().ToString("N"));
        private static readonly string Server;
        private static readonly StaticFileServer server;
        private readonly List<string> boxes = new List<string>();

        static ObvivelTests()
        {
            // Port 0 lets the OS pick a free port; the listener is stopped at once so that the
            // StaticFileServer can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Server = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Directory.CreateDirectory(Path.Combine(Root, "cutout"));
            // The only file under cutout, so it is the only image the server can hand out when a
            // type image is fetched.
            File.WriteAllBytes(Path.Combine(Root, "cutout", "cutout_aw01_detail_picture_1.jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            server = new StaticFileServer(Root, Server + "/");
            // The static constructor finishes before the first test instance exists, so
            // OBVIVEL_SERVER is set before any test builds a BIMImporterManager.
            Environment.SetEnvironmentVariable("OBVIVEL_SERVER", Server);
            Environment.SetEnvironmentVariable("userprofile", Root); // type images land in %userprofile%\Documents
        }

        // The importer reports in WinForms message boxes: note their text and close them.
        public ObvivelTests() { System.Windows.Forms.Application.Idle += CloseBox; }
        /// <summary>
        /// Idle is a static event, so a handler left behind would keep adding to a finished test's
        /// list and close boxes that belong to the next test.
        /// </summary>
        public void Dispose() { System.Windows.Forms.Application.Idle -= CloseBox; }

        /// <summary>
        /// Closes at most one form per Idle event, the first in OpenForms. The text comes from a
        /// private msgbox_text field when the form's type has one, and from the caption otherwise,
        /// so boxes.Last() is always the most recent box.
        /// </summary>
        private void CloseBox(object sender, EventArgs e)
        {
            Form box = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (box == null) return;
            boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) ?? box.Text);
            box.Close();
        }

        [Fact]
        public void Import_CreatesTheTypeWithLayersMaterialsAndParameters_AndRefusesATakenName()
        {
            Serve(Buildup("Wall", "AW 01", "Holzfaserdämmung", 160));
            ExternalCommandData data = OpenModel();
            Document doc = data.Application.ActiveUIDocument.Document;

            new BIMImporterManager(data, Download()).GetImporter().Import();

            // Single also proves that the import made exactly one type with this name.
            WallType type = Types<WallType>(doc, "AW 01").Single();
            IList<CompoundStructureLayer> layers = type.GetCompoundStructure().GetLayers();
            Assert.Equal(new[] { "Gipskarton", "Holzfaserdämmung", "Dampfbremse" }, layers.Select(l => doc.GetElement(l.MaterialId).Name));
            // Revit widths are in feet: 160 mm / 304.8 mm per foot ≈ 0.52493, compared to nine
            // decimals.
            Assert.Equal(160 / 304.8, layers[1].Width, 9);
            // The membrane layer is sent with thickness 0 and still imports, unlike the zero
            // insulation layer in Import_WithALayerOfNoThickness_IsRolledBack.
            Assert.Equal(MaterialFunctionAssignment.Membrane, layers[2].Function);
            Assert.Equal("Holzfaser", doc.GetElement(layers[1].MaterialId).get_Parameter(BuiltInParameter.MATERIAL_DESCRIPTION_PARAM).AsString());
            Assert.Equal("4711", type.LookupParameter("KINTUUID").AsString());
            Assert.Equal("0,18", type.LookupParameter("U-Wert").AsString());
            Assert.IsType<ImageType>(doc.GetElement(type.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_IMAGE).AsElementId()));
            // The success text joins importSuccessMessage1, the buildup name and
            // importSuccessMessage2: Aufbau + AW 01 + importiert.
            Assert.Equal("Aufbau AW 01 importiert", boxes.Last());

            // A second import of the same buildup must stop at the name check instead of adding a
            // duplicate type.
            new BIMImporterManager(data, Download()).GetImporter().Import();

            Assert.Equal("Name vergeben", boxes.Last());
            Assert.Single(Types<WallType>(doc, "AW 01"));
        }

        [Fact]
        public void Update_FromTheHost_RebuildsTheSelectedWallsTypeFromTheDatabase()
        {
            Serve(Buildup("Wall", "AW 01", "Holzfaserdämmung", 160));
            ExternalCommandData data = OpenModel();
            Document doc = data.Application.ActiveUIDocument.Document;
            new BIMImporterManager(data, Download()).GetImporter().Import();
            // Element 3 is the wall W1 from OpenModel; giving it the imported type is what lets
            // the update find the buildup through the wall.
            using (var t = new Transaction(doc, "use the buildup"))
            {
                t.Start();
                doc.GetElement(new ElementId(3)).ChangeTypeId(Types<WallType>(doc, "AW 01").Single().Id);
                t.Commit();
            }
            // The buildup is read over the web without turning on SSL 3.0.
            Assert.Equal("AW 01", new BIMImporterManager(data, new ElementId(3)).GetBuildupForImport().Name);
            // Masking with Ssl3 gives zero only when that flag is still clear after the web read.
            Assert.Equal((SecurityProtocolType)0, ServicePointManager.SecurityProtocol & SecurityProtocolType.Ssl3);
            string model = Path.Combine(Root, "update.json"), saved = Path.Combine(Root, "updated.json");
            doc.SaveAs(model);
            // Serve overwrites the same file, so the host process now receives a different
            // buildup: 200 mm of Zellulosedämmung.
            Serve(Buildup("Wall", "AW 01", "Zellulosedämmung", 200));

            // Host.exe runs the add-in's UpdateCommand in its own process on the saved model, with
            // element 3 selected, and saves the result to updated.json; its console output is all
            // the test sees of that run.
            string output = RunHost("--addin", Path.Combine(Dir, "Obvivel.addin"), "--model", model, "--select", "3", "--run", "RevitDBImporter.UpdateCommand", "--save", saved);

            Assert.True(output.Contains("[run] RevitDBImporter.UpdateCommand: Succeeded"), output);
            Assert.Contains("[MessageBox] Obvivel: Aufbau AW 01 importiert", output);
            // The saved file is opened in a new application because the update happened in the
            // host process, not in doc.
            Document updated = new Autodesk.Revit.ApplicationServices.Application().OpenDocumentFile(saved);
            CompoundStructureLayer insulation = Types<WallType>(updated, "AW 01").Single().GetCompoundStructure().GetLayers()[1];
            Assert.Equal("Zellulosedämmung", updated.GetElement(insulation.MaterialId).Name);
            Assert.Equal(200 / 304.8, insulation.Width, 9);
        }

        [Theory]
        [InlineData("Floor", typeof(FloorType))]
        [InlineData("Roof", typeof(RoofType))]
        [InlineData("Ceiling", typeof(CeilingType))]
        [InlineData("Stair", null)]
        public void Import_PicksTheImporterByBuildupType(string buildupType, Type typeClass)
        {
            // Stair has no matching type class, so GetImporter returns null for it and the test
            // ends there.
            Serve(Buildup(buildupType, "B " + buildupType, "Dämmung", 100));
            ExternalCommandData data = OpenModel();

            IBIMImporter importer = new BIMImporterManager(data, Download()).GetImporter();

            if (typeClass == null)
            {
                Assert.Null(importer);
                return;
            }
            importer.Import();
            Assert.IsType(typeClass, Types<HostObjAttributes>(data.Application.ActiveUIDocument.Document, "B " + buildupType).Single());
        }

        [Fact]
        public void Import_WithALayerOfNoThickness_IsRolledBack()
        {
            // Only the insulation layer has zero thickness here; the membrane layer is 0 in every
            // buildup.
            Serve(Buildup("Wall", "AW 02", "Dämmung", 0));
            ExternalCommandData data = OpenModel();

            new BIMImporterManager(data, Download()).GetImporter().Import();

            Assert.Equal("Import fehlgeschlagen", boxes.Last());
            // A rollback leaves nothing of the import behind: neither the type nor the material of
            // the failed layer.
            Assert.Empty(Types<WallType>(data.Application.ActiveUIDocument.Document, "AW 02"));
            Assert.Empty(Types<Material>(data.Application.ActiveUIDocument.Document, "Dämmung"));
        }

        [Fact]
        public void BIMFile_ImportsTheBuildupOfItsFile()
        {
            Serve(Buildup("Wall", "AW 03", "Dämmung", 100));
            ExternalCommandData data = OpenModel();
            string file = Download();

            new BIMFile(file).Import(data);

            Assert.Single(Types<WallType>(data.Application.ActiveUIDocument.Document, "AW 03"));
            // BIMFile deletes the downloaded file once it has imported it.
            Assert.False(File.Exists(file));
        }

        private static string Buildup(string type, string name, string insulation, double thickness)
        {
            JObject Layer(string n, double t, string function, params JObject[] properties) =>
                new JObject { ["name"] = n, ["thickness"] = t, ["link"] = "", ["type"] = function, ["properties"] = new JArray(properties) };
            JObject Property(string n, string value, string builtIn) =>
                new JObject { ["name"] = n, ["value"] = value, ["type"] = builtIn, ["group"] = "Obvivel" };
            // The message texts travel inside the buildup itself, which is why the assertions on
            // boxes use these same strings.
            return new JObject
            {
                ["name"] = name, ["type"] = type,
                ["layers"] = new JArray(Layer("Gipskarton", 12.5, "Finish2"), Layer(insulation, thickness, "Insulation", Property("Beschreibung", "Holzfaser", "MATERIAL_DESCRIPTION_PARAM")), Layer("Dampfbremse", 0, "Membrane")),
                ["properties"] = new JArray(Property("KINTUUID", "4711", null), Property("U-Wert", "0,18", null), Property("Typbild", "aw01", "ALL_MODEL_TYPE_IMAGE")),
                ["importSuccessTitle"] = "Obvivel", ["importSuccessMessage1"] = "Aufbau", ["importSuccessMessage2"] = "importiert",
                ["importExistingMessage"] = "Name vergeben", ["importFailedMessage"] = "Import fehlgeschlagen", ["importFailedTitle"] = "Obvivel"
            }.ToString();
        }

        // The database answers the buildup query of packet 4711 with this buildup.
        private static void Serve(string buildup)
        {
            // Writing to the same path each time lets a later Serve replace the buildup in the
            // middle of a test.
            string folder = Path.Combine(Root, "web", "developer", "init-revit-btn");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "packetNumber=4711.json"), buildup);
        }

        // What the window's request handler does when the page hands a buildup over.
        private static string Download()
        {
            // GetTempFileName creates an empty file that the download then fills; the caller owns
            // the file afterwards.
            string file = Path.GetTempFileName();
            FileDownloader.downloadFileSync(file, Server + "/web/developer/init-revit-btn?packetNumber=4711");
            return file;
        }

        private static ExternalCommandData OpenModel()
        {
            string image = "{\"name\": \"Type Image\", \"builtIn\": \"ALL_MODEL_TYPE_IMAGE\", \"type\": \"ElementId\", \"value\": -1}";
            // A new model file for each call keeps tests from sharing a document.
            string path = Path.Combine(Root, Guid.NewGuid().ToString("N") + ".json");
            // Ids are the array index plus two: WallType 2, FloorType 4, RoofType 5, CeilingType
            // 6. The Wall slot at index 1 is written out by hand as id 3 with typeId 2, so W1
            // starts on Basic WallType. Each type has one 0.5 ft Structure layer of material 1,
            // Beton, and a Type Image parameter set to -1.
            File.WriteAllText(path, "{\"title\": \"Obvivel\", \"elements\": [{\"id\": 1, \"class\": \"Material\", \"name\": \"Beton\"}, " +
                string.Join(", ", new[] { "WallType", "Wall", "FloorType", "RoofType", "CeilingType" }.Select((c, i) => c == "Wall"
                    ? "{\"id\": 3, \"class\": \"Wall\", \"name\": \"W1\", \"typeId\": 2}"
                    : "{\"id\": " + (i + 2) + ", \"class\": \"" + c + "\", \"name\": \"Basic " + c + "\", \"layers\": [[0.5, \"Structure\", 1]], \"parameters\": [" + image + "]}")) + "]}");
            var uiApp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application());
            uiApp.OpenAndActivateDocument(path);
            return new ExternalCommandData { Application = uiApp };
        }

        /// <summary>
        /// Filters by class and exact Name; an empty list means there is no such element.
        /// </summary>
        private static List<T> Types<T>(Document doc, string name) where T : Element =>
            new FilteredElementCollector(doc).OfClass(typeof(T)).Cast<T>().Where(e => e.Name == name).ToList();

        private static string RunHost(params string[] args)
        {
            // Every argument is wrapped in quotes so that paths with spaces reach Host.exe as
            // single arguments.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Dir, "Host.exe") + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process host = Process.Start(start))
            {
                // Reading all the output before WaitForExit keeps the host from blocking on a full
                // output pipe.
                string output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();
                return output;
            }
        }
    }
}
