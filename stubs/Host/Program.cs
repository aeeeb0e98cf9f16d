// Stand-in for the host CAD program: reads .addin manifests (007's AddInManifestUtility), starts each
// add-in application, lists the ribbon it built, opens a model file, runs commands with a scripted
// user (selection, picks, dialog answers), pumps idle time (external events, Idling) and prints
// what changed in the model; --serve keeps pumping until standard input closes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.RevitAddIns;
using Newtonsoft.Json;

namespace Host
{
    /// <summary>
    /// Drives the add-ins from the command line in a fixed order: it starts each listed manifest's
    /// applications, prints the ribbon, and opens the model. It then runs each --run or --set step
    /// in turn, pumping idle time and reporting model changes after each. Finally it may serve
    /// until input closes, saves if asked, and calls OnShutdown on each application whose startup
    /// succeeded.
    /// </summary>
    internal static class Program
    {
        private const string Usage = "usage: mono Host.exe --addin A.addin [--addin B.addin] [--model m.json] [--select 1,2] " +
            "[--pick 12,13 | --pick x,y,z]* [--answer Yes]* [--run ClassOrButton | --set id:Parameter=value]* [--save out.json] [--serve]";

        private static readonly List<string> assemblyPaths = new List<string>();
        private static readonly List<RevitAddInCommand> manifestCommands = new List<RevitAddInCommand>();
        private static readonly List<KeyValuePair<string, IExternalApplication>> started = new List<KeyValuePair<string, IExternalApplication>>();
        private static UIApplication uiApp;
        private static UIControlledApplication controlled;
        private static Dictionary<long, string> lastModel = new Dictionary<long, string>();
        private static volatile bool inputClosed;

        private static int Main(string[] args)
        {
            var addins = new List<string>();
            var runs = new List<string>();
            string model = null, select = null, save = null;
            bool serve = false;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] == "--serve") { serve = true; continue; }
                    if (i + 1 >= args.Length) throw new ArgumentException(args[i]);
                    string value = args[++i];
                    switch (args[i - 1])
                    {
                        case "--addin": addins.Add(value); break;
                        case "--model": model = value; break;
                        case "--select": select = value; break;
                        case "--pick": HostScript.Picks.Enqueue(value); break;
                        case "--answer": HostScript.DialogAnswers.Enqueue((TaskDialogResult)Enum.Parse(typeof(TaskDialogResult), value, true)); break;
                        case "--run": runs.Add(value); break;
                        case "--set": runs.Add("--set " + value); break;
                        case "--save": save = value; break;
                        default: throw new ArgumentException(args[i - 1]);
                    }
                }
            }
            catch (ArgumentException)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            try { System.Windows.Forms.Application.Idle += AnswerMessageBox; }
            catch (TypeInitializationException) { } // no display: no message box can open either
            uiApp = new UIApplication(new Autodesk.Revit.ApplicationServices.Application());
            controlled = new UIControlledApplication(uiApp);
            foreach (string addin in addins) StartAddIn(addin);
            PrintRibbon();

            if (model != null && !OpenModel(model, select))
            {
                Shutdown();
                return 1;
            }
            Idle();
            PrintChanges(null);

            foreach (string run in runs)
            {
                if (run.StartsWith("--set ")) SetParameter(run.Substring(6)); else RunCommand(run);
                Idle();
                PrintChanges(run);
            }

            if (serve) Serve();

            if (save != null && uiApp.ActiveUIDocument != null)
            {
                uiApp.ActiveUIDocument.Document.SaveAs(Path.GetFullPath(save));
                Console.WriteLine("[save] " + Path.GetFullPath(save));
            }
            Shutdown();
            return 0;
        }

        private static void StartAddIn(string path)
        {
            RevitAddInManifest manifest;
            try
            {
                manifest = AddInManifestUtility.GetRevitAddInManifest(Path.GetFullPath(path));
            }
            catch (Exception e)
            {
                Console.WriteLine("[addin] " + path + ": not loaded: " + e.Message);
                return;
            }
            Console.WriteLine("[addin] " + manifest.FullName + ": " + manifest.AddInApplications.Count + " application(s), " +
                manifest.AddInCommands.Count + " command(s)");
            manifestCommands.AddRange(manifest.AddInCommands);
            assemblyPaths.AddRange(manifest.AddInApplications.Select(a => a.AbsoluteAssemblyPath).Concat(manifest.AddInCommands.Select(c => c.AbsoluteAssemblyPath)));
            foreach (RevitAddInDBApplication db in manifest.AddInDBApplications)
                Console.WriteLine("[startup] " + db.FullClassName + ": not started (the host stand-in starts no DB applications)");

            foreach (RevitAddInApplication app in manifest.AddInApplications)
            {
                try
                {
                    Type type = Assembly.LoadFrom(app.AbsoluteAssemblyPath).GetType(app.FullClassName, true);
                    var instance = (IExternalApplication)Activator.CreateInstance(type);
                    controlled.ActiveAddInId = new AddInId(app.AddInId);
                    Result result = instance.OnStartup(controlled);
                    Console.WriteLine("[startup] " + app.FullClassName + ": " + result);
                    if (result == Result.Succeeded) started.Add(new KeyValuePair<string, IExternalApplication>(app.FullClassName, instance));
                }
                catch (Exception e)
                {
                    Console.WriteLine("[startup] " + app.FullClassName + ": Failed (exception: " + Unwrap(e).Message + ")");
                }
            }
        }

        /// <summary>A user's edit of one parameter in the properties palette: "id:Parameter=value", in its own transaction.</summary>
        private static void SetParameter(string edit)
        {
            int colon = edit.IndexOf(':'), equals = edit.IndexOf('=');
            Document doc = uiApp.ActiveUIDocument.Document;
            Parameter parameter = doc.GetElement(new ElementId(long.Parse(edit.Substring(0, colon))))?.LookupParameter(edit.Substring(colon + 1, equals - colon - 1));
            if (parameter == null) { Console.WriteLine("[set] " + edit + ": no such element or parameter"); return; }
            using (var t = new Transaction(doc, "Edit " + parameter.Definition.Name))
            {
                t.Start();
                bool done = parameter.SetValueString(edit.Substring(equals + 1));
                // An updater that throws on commit leaves the transaction open; leaving the using rolls it back.
                try { Console.WriteLine("[set] " + edit + ": " + (done ? t.Commit().ToString() : "refused")); }
                catch (Exception e) { Console.WriteLine("[set] " + edit + ": Failed (exception: " + Unwrap(e).Message + "); the edit was rolled back"); }
            }
        }

        /// <summary>The user reads an add-in's WinForms message box and closes it (OK).</summary>
        private static void AnswerMessageBox(object sender, EventArgs e)
        {
            System.Windows.Forms.Form box = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Modal);
            if (box == null) return;
            // Mono's message box draws its text itself and keeps it in a private field.
            object text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);
            Console.WriteLine("[MessageBox] " + box.Text + ": " + text);
            box.Close();
        }

        private static void PrintRibbon()
        {
            foreach (RibbonPanel panel in controlled.panels)
                foreach (RibbonItem item in panel.items)
                    PrintRibbonItem(panel.TabName + " / " + panel.Name, item);
        }

        private static void PrintRibbonItem(string path, RibbonItem item)
        {
            string line = "[ribbon] " + path + " / " + item.Name + " \"" + item.ItemText + "\"";
            Console.WriteLine(item is PushButton b ? line + " -> " + b.ClassName : line + " (" + item.ItemType + ")");
            if (item is PulldownButton pulldown)
                foreach (RibbonItem sub in pulldown.items) PrintRibbonItem(path + " / " + item.Name, sub);
        }

        private static IEnumerable<PushButton> Buttons() =>
            controlled.panels.SelectMany(p => p.items)
                .SelectMany(i => i is PulldownButton pulldown ? pulldown.items : new List<RibbonItem> { i })
                .OfType<PushButton>();

        private static bool OpenModel(string path, string select)
        {
            UIDocument uiDoc;
            try
            {
                uiDoc = uiApp.OpenAndActivateDocument(path);
            }
            catch (Exception e)
            {
                Console.WriteLine("[model] " + path + ": cannot open: " + e.Message);
                return false;
            }
            Document doc = uiDoc.Document;
            Console.WriteLine("[model] " + doc.Title + ": " + doc.AllElements.Count() + " element(s), active view " + (doc.ActiveView?.Id.ToString() ?? "none"));
            foreach (Element e in doc.AllElements)
                Console.WriteLine("  " + e.Id + " " + e.GetType().Name + " \"" + e.Name + "\" " + (e.Category?.BuiltInCategory.ToString() ?? "-"));
            lastModel = Snapshot(doc);
            if (select != null)
            {
                uiDoc.Selection.SetElementIds(select.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => new ElementId(long.Parse(s.Trim()))).ToList());
                Console.WriteLine("[select] " + select);
            }
            return true;
        }

        /// <summary>Runs a command named by its full class name (manifest command or add-in assembly) or by its ribbon button's name or text.</summary>
        private static void RunCommand(string target)
        {
            string assemblyPath = null, className = target, availability = null;
            RevitAddInCommand command = manifestCommands.FirstOrDefault(c => c.FullClassName == target);
            PushButton button = Buttons().FirstOrDefault(b => b.Name == target || b.ItemText == target);
            if (command != null)
            {
                assemblyPath = command.AbsoluteAssemblyPath;
                availability = command.AvailabilityClassName;
            }
            else if (button != null)
            {
                assemblyPath = button.AssemblyName;
                className = button.ClassName;
                availability = button.AvailabilityClassName;
            }
            try
            {
                Type type = FindType(className, assemblyPath);
                if (type == null)
                {
                    Console.WriteLine("[run] " + target + ": no such command");
                    return;
                }
                if (!string.IsNullOrEmpty(availability))
                {
                    var check = (IExternalCommandAvailability)Activator.CreateInstance(FindType(availability, assemblyPath)
                        ?? throw new TypeLoadException("Availability class not found: " + availability));
                    if (!check.IsCommandAvailable(uiApp, SelectedCategories()))
                    {
                        Console.WriteLine("[run] " + className + ": not available");
                        return;
                    }
                }
                // The command class's Transaction attribute is never read here, so a class without
                // one still runs, whereas the host refuses to run such a command.
                var instance = (IExternalCommand)Activator.CreateInstance(type);
                string message = "";
                var elements = new ElementSet();
                // Only Application is filled in; the host also supplies the active view and
                // journal data, which stay unset here.
                var data = new ExternalCommandData { Application = uiApp };
                Result result = instance.Execute(data, ref message, elements);
                // In the host, a Cancelled or Failed result undoes the command's changes and a
                // Failed one highlights the returned elements. Here the result is only printed,
                // the element set is ignored, and only a transaction left open is rolled back
                // below.
                Console.WriteLine("[run] " + className + ": " + result + (string.IsNullOrEmpty(message) ? "" : " (message: " + message + ")"));
            }
            catch (Exception e)
            {
                Console.WriteLine("[run] " + className + ": Failed (exception: " + Unwrap(e).Message + ")");
            }
            Document doc = uiApp.ActiveUIDocument?.Document;
            if (doc?.activeTransaction != null)
            {
                doc.activeTransaction.RollBack();
                Console.WriteLine("[run] " + className + ": a transaction was left open; its changes were discarded");
            }
        }

        private static Type FindType(string className, string assemblyPath)
        {
            foreach (string path in new[] { assemblyPath }.Concat(assemblyPaths).Where(File.Exists).Distinct())
            {
                Type type = Assembly.LoadFrom(path).GetType(className);
                if (type != null) return type;
            }
            return null;
        }

        private static CategorySet SelectedCategories()
        {
            var categories = new CategorySet();
            UIDocument uiDoc = uiApp.ActiveUIDocument;
            if (uiDoc == null) return categories;
            foreach (ElementId id in uiDoc.Selection.GetElementIds())
            {
                Category c = uiDoc.Document.GetElement(id)?.Category;
                if (c != null) categories.Insert(c);
            }
            return categories;
        }

        /// <summary>Keeps pumping idle time (every 20 ms) until standard input closes, printing each change.</summary>
        private static void Serve()
        {
            new Thread(() =>
            {
                try { while (Console.In.ReadLine() != null) { } } catch (IOException) { }
                inputClosed = true;
            }) { IsBackground = true }.Start();
            Console.WriteLine("[serve] pumping idle time until standard input closes");
            while (!inputClosed)
            {
                Idle();
                PrintChanges(null);
                Thread.Sleep(20);
            }
            Idle();
            PrintChanges("serve");
        }

        private static void Idle()
        {
            try { uiApp.DoIdle(); }
            catch (Exception e) { Console.WriteLine("[idle] exception: " + Unwrap(e).Message); }
        }

        private static Dictionary<long, string> Snapshot(Document doc) =>
            doc.AllElements.ToDictionary(e => e.Id.Value, e => Document.ElementToJson(e).ToString(Formatting.None));

        /// <summary>Prints the elements added (+), changed (~) and deleted (-) since the last call; without a label only when there are any.</summary>
        private static void PrintChanges(string label)
        {
            Document doc = uiApp.ActiveUIDocument?.Document;
            if (doc == null) return;
            Dictionary<long, string> now = Snapshot(doc);
            var lines = new List<string>();
            foreach (var e in now)
            {
                if (!lastModel.TryGetValue(e.Key, out string before)) lines.Add("  + " + e.Value);
                else if (before != e.Value) lines.Add("  ~ " + e.Value);
            }
            foreach (var e in lastModel)
                if (!now.ContainsKey(e.Key)) lines.Add("  - " + e.Value);
            lastModel = now;
            if (label == null && lines.Count == 0) return;
            Console.WriteLine("[changes] " + (label ?? "idle") + ": " + (lines.Count == 0 ? "none" : lines.Count + " element(s)"));
            lines.ForEach(Console.WriteLine);
        }

        private static void Shutdown()
        {
            foreach (var app in started)
            {
                try { Console.WriteLine("[shutdown] " + app.Key + ": " + app.Value.OnShutdown(controlled)); }
                catch (Exception e) { Console.WriteLine("[shutdown] " + app.Key + ": Failed (exception: " + Unwrap(e).Message + ")"); }
            }
        }

        private static Exception Unwrap(Exception e) => e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
    }
}
