using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Newtonsoft.Json.Linq;

namespace RevitMcpBridge
{
    /// <summary>The commands of RevitMcpServer's tools, run in the host's API context.</summary>
    internal static class BridgeCommands
    {
        /// <summary>The pipes and the MEP elements that belong to a piping system.</summary>
        private static readonly BuiltInCategory[] SystemCategories =
        {
            BuiltInCategory.OST_PipeCurves, BuiltInCategory.OST_PipeFitting, BuiltInCategory.OST_PipeAccessory,
            BuiltInCategory.OST_MechanicalEquipment, BuiltInCategory.OST_PipeInsulations
        };

        public static JToken Run(UIApplication app, string command, JObject payload)
        {
            switch (command)
            {
                case "isolate_pipe_systems":
                    return IsolatePipeSystems(ActiveView(app), payload?["systems"]?.ToObject<List<string>>() ?? new List<string>());
                case "reset_view_isolation":
                    return ResetViewIsolation(ActiveView(app));
                default:
                    throw new InvalidOperationException("Unknown command: " + command);
            }
        }

        private static View ActiveView(UIApplication app)
        {
            Document doc = app.ActiveUIDocument?.Document ?? throw new InvalidOperationException("No model is open.");
            return doc.ActiveView ?? throw new InvalidOperationException("The model has no active view.");
        }

        /// <summary>
        /// Isolates temporarily, in the view, the elements of the requested systems; when any abbreviation is
        /// not in the model it isolates nothing and returns the requested ones not found and found, and all in the model.
        /// </summary>
        private static JObject IsolatePipeSystems(View view, List<string> systems)
        {
            Document doc = view.Document;
            List<string> requested = systems.Select(s => s.Trim()).Where(s => s != "").Distinct().ToList();
            if (requested.Count == 0) throw new InvalidOperationException("No system abbreviation was given.");

            List<string> inModel = new FilteredElementCollector(doc).OfClass(typeof(PipingSystemType))
                .Concat(new FilteredElementCollector(doc).OfClass(typeof(PipingSystem)))
                .SelectMany(Abbreviations).Distinct().OrderBy(a => a, StringComparer.Ordinal).ToList();
            List<string> found = requested.Where(inModel.Contains).ToList();
            List<string> notFound = requested.Except(found).ToList();
            if (notFound.Count > 0)
            {
                return new JObject
                {
                    ["isolated"] = false,
                    ["message"] = "Nothing was isolated: some requested system abbreviations are not in the model.",
                    ["notFoundInModel"] = new JArray(notFound),
                    ["foundInModel"] = new JArray(found),
                    ["allInModel"] = new JArray(inModel)
                };
            }

            using (var t = new Transaction(doc, "Isolate pipe systems"))
            {
                t.Start();
                // A previous isolation is ended first, so that the view's elements of every system are seen.
                if (view.IsTemporaryHideIsolateActive()) view.DisableTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate);
                IList<Element> inView = new FilteredElementCollector(doc, view.Id)
                    .WherePasses(new ElementMulticategoryFilter(SystemCategories)).WhereElementIsNotElementType().ToElements();
                var ids = new HashSet<ElementId>(inView.Where(e => Abbreviations(e).Any(found.Contains)).Select(e => e.Id));
                // Insulation goes with the pipe or fitting it is on.
                ids.UnionWith(inView.OfType<InsulationLiningBase>().Where(i => ids.Contains(i.HostElementId)).Select(i => i.Id));
                view.IsolateElementsTemporary(ids);
                t.Commit();
                return new JObject { ["isolated"] = true, ["view"] = view.Name, ["systems"] = new JArray(found), ["elementCount"] = ids.Count };
            }
        }

        private static JObject ResetViewIsolation(View view)
        {
            bool wasIsolated = view.IsTemporaryHideIsolateActive();
            using (var t = new Transaction(view.Document, "Reset view isolation"))
            {
                t.Start();
                view.DisableTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate);
                t.Commit();
            }
            return new JObject { ["view"] = view.Name, ["wasIsolated"] = wasIsolated };
        }

        /// <summary>The system abbreviations of an element (equipment on several systems lists them with commas).</summary>
        private static IEnumerable<string> Abbreviations(Element e) =>
            (e.get_Parameter(BuiltInParameter.RBS_SYSTEM_ABBREVIATION_PARAM)?.AsString() ?? "")
                .Split(',').Select(a => a.Trim()).Where(a => a != "");
    }
}
