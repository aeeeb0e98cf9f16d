/*
 * Builds JSON element lists, writes them to a temporary model file, and opens that file as the
 * active document of a new UIApplication. It also runs add-in commands by their type name after
 * queueing scripted picks. E and P are the element and parameter builders. Base, Pipe and Bank
 * supply the usual contents, and the well-known ids let tests refer to base elements. The
 * extension methods at the end shorten access to the document, to elements by id, and to pipe axes
 * and mid-heights.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SELMEMEX.Tests
{
    /// <summary>Builds small model files for the host API stand-in and runs the add-in's commands on them.</summary>
    internal static class Model
    {
        /// <summary>
        /// Fixed ids of the Base elements. Ids from 10 up are left free for test-specific elements.
        /// </summary>
        public const long Plan = 2, Info = 3, ColdWater = 4, Sanitary = 5, Copper = 6, Fiberglass = 7, SizeTag = 8;

        /// <summary>
        /// The parameter's name and built-in name are the same string. JToken.FromObject serialises
        /// the value, so doubles, longs and strings all work.
        /// </summary>
        public static JObject P(string builtIn, string type, object value) =>
            new JObject { ["name"] = builtIn, ["builtIn"] = builtIn, ["type"] = type, ["value"] = JToken.FromObject(value) };

        public static JObject E(long id, string cls, string name, object data = null)
        {
            // The id, class and name are written after the data is copied, so they override any
            // keys with those names in data.
            var o = data == null ? new JObject() : JObject.FromObject(data);
            o["id"] = id; o["class"] = cls; o["name"] = name;
            return o;
        }

        /// <summary>Level 1, plan 2 (1:50), project information, two system types with a material, an insulation type and a pipe tag type.</summary>
        public static List<JObject> Base() => new List<JObject>
        {
            E(1, "Level", "L1", new { elevation = 0.0 }),
            E(Plan, "ViewPlan", "Plan", new { viewType = "FloorPlan", levelId = 1, scale = 50 }),
            E(Info, "ProjectInfo", "Project Information"),
            E(ColdWater, "PipingSystemType", "Domestic Cold Water", new { materialId = Copper, lineColor = new[] { 0, 0, 255 } }),
            E(Sanitary, "PipingSystemType", "Sanitary", new { materialId = Copper, lineColor = new[] { 128, 64, 0 } }),
            E(Copper, "Material", "Copper", new { color = new[] { 200, 120, 50 } }),
            E(Fiberglass, "ElementType", "Fiberglass", new { category = "OST_PipeInsulations", familyName = "Pipe Insulation" }),
            E(SizeTag, "FamilySymbol", "Size Tag", new { category = "OST_PipeTags" }),
        };

        /// <summary>A pipe from a to b (feet) on level 1; outer diameter 1.1 times the diameter.</summary>
        public static JObject Pipe(long id, double[] a, double[] b, double diameter = 0.1, long system = ColdWater, string abbreviation = "DCW")
        {
            JObject o = E(id, "Pipe", "Pipe", new { category = "OST_PipeCurves", curve = new[] { a, b } });
            // The outer diameter is always 1.1 times the diameter, so 0.1 gives 0.11. Any system
            // other than ColdWater gets the Sanitary classification.
            o["parameters"] = new JArray(P("RBS_PIPE_DIAMETER_PARAM", "Double", diameter), P("RBS_PIPE_OUTER_DIAMETER", "Double", diameter * 1.1),
                P("RBS_START_LEVEL_PARAM", "ElementId", 1), P("RBS_PIPING_SYSTEM_TYPE_PARAM", "ElementId", system),
                P("RBS_SYSTEM_ABBREVIATION_PARAM", "String", abbreviation),
                P("RBS_SYSTEM_CLASSIFICATION_PARAM", "String", system == ColdWater ? "Domestic Cold Water" : "Sanitary"));
            return o;
        }

        /// <summary>Horizontal pipes along X (0..10) at the given Y, at elevation 3.</summary>
        public static IEnumerable<JObject> Bank(long firstId, params double[] ys) => ys.Select((y, i) => Pipe(firstId + i, new[] { 0, y, 3 }, new[] { 10, y, 3 }));

        public static UIApplication Open(IEnumerable<JObject> elements, long activeView = Plan)
        {
            // Each call writes to a new file name, so documents from different tests never share a
            // file.
            string path = Path.Combine(Path.GetTempPath(), "selmemex-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, new JObject { ["title"] = "Test", ["activeView"] = activeView, ["elements"] = new JArray(elements) }.ToString());
            var app = new UIApplication(new Autodesk.Revit.ApplicationServices.Application());
            app.OpenAndActivateDocument(path);
            // The file is deleted right after opening, and the tests go on working through the
            // opened document.
            File.Delete(path);
            return app;
        }

        /// <summary>Runs a command of the add-in, as the host does, with the scripted picks.</summary>
        public static Result Run(UIApplication app, string command, params string[] picks)
        {
            // The picks are queued before the command runs, and it consumes them in order.
            Pick(picks);
            // The command type is looked up by full name in the add-in's assembly. GetType with
            // true throws if no type has that name.
            var instance = (IExternalCommand)Activator.CreateInstance(typeof(SELMEMEX.zajednicki.Selekcija).Assembly.GetType(command, true));
            string message = "";
            Result result = instance.Execute(new ExternalCommandData { Application = app }, ref message, new ElementSet());
            // A Failed result fails the test and shows the command's message. Succeeded and
            // Cancelled are returned to the caller.
            Assert.True(result != Result.Failed, message);
            return result;
        }

        public static void Pick(params string[] picks)
        {
            // HostScript.Picks is shared static state. Clearing it first drops any picks left
            // unused by an earlier run.
            HostScript.Picks.Clear();
            foreach (string pick in picks) HostScript.Picks.Enqueue(pick);
        }

        public static Document Doc(this UIApplication app) => app.ActiveUIDocument.Document;
        public static T Get<T>(this UIApplication app, long id) where T : Element => (T)app.Doc().GetElement(new ElementId(id));
        public static Curve Axis(this Element pipe) => ((LocationCurve)pipe.Location).Curve;
        /// <summary>
        /// Z is the height of the axis midpoint, at normalised parameter 0.5, which for a sloped
        /// pipe is the mean of its end heights.
        /// </summary>
        public static double Z(this Element pipe) => pipe.Axis().Evaluate(0.5, true).Z;
    }
}
