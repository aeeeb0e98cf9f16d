// Stand-in for the host CAD API: a model held in memory, loaded from and saved to a small JSON file.
// File: {"title": "...", "activeView": id, "elements": [{"id": 1, "class": "Wall", "name": "W1",
//   "category": "OST_Walls", "typeId": 2, "parameters": [{"name": "Area", "builtIn": "HOST_AREA_COMPUTED",
//   "guid": "...", "type": "Double", "value": 1.0, "readOnly": true}], ...class data}]}
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private readonly SortedDictionary<long, Element> elements = new SortedDictionary<long, Element>();
        private readonly Dictionary<string, ElementId> parameterIds = new Dictionary<string, ElementId>();
        private long nextId = 1;
        private long activeViewId = -1;
        internal Transaction activeTransaction;
        internal readonly HashSet<ElementId> addedIds = new HashSet<ElementId>();
        internal readonly HashSet<ElementId> modifiedIds = new HashSet<ElementId>();
        internal readonly HashSet<ElementId> deletedIds = new HashSet<ElementId>();

        internal Document(Application application) { Application = application; Committing += UpdaterRegistry.RunUpdaters; }

        public Application Application { get; }
        public string Title { get; internal set; } = "Project1";
        public string PathName { get; internal set; } = "";
        public bool IsFamilyDocument { get; internal set; }
        public bool IsModified { get; internal set; }
        /// <summary>
        /// Here this prefix is fixed and shared by every document, so UniqueIds repeat across
        /// documents, while Revit's UniqueIds differ between documents.
        /// </summary>
        internal string UniqueIdPrefix => "00000000-0000-0000-0000-000000000000";

        public View ActiveView
        {
            get => GetElement(new ElementId(activeViewId)) as View;
            internal set => activeViewId = value?.Id.Value ?? -1;
        }

        public Element GetElement(ElementId id) => id != null && elements.TryGetValue(id.Value, out Element e) ? e : null;
        public Element GetElement(Reference reference) => reference == null ? null : GetElement(reference.ElementId);

        public ICollection<ElementId> Delete(ElementId elementId) => Delete(new List<ElementId> { elementId });

        /// <summary>
        /// Only the listed elements are removed here, and ids not in the model are skipped; Revit
        /// also deletes the elements that depend on them (hosted or tagging elements) and returns
        /// those ids as well.
        /// </summary>
        public ICollection<ElementId> Delete(ICollection<ElementId> elementIds)
        {
            CheckModifiable();
            var deleted = new List<ElementId>();
            foreach (ElementId id in elementIds)
            {
                if (!elements.TryGetValue(id.Value, out Element e)) continue;
                elements.Remove(id.Value);
                // The deleted object stays usable here and only loses its Document; in Revit a
                // deleted element becomes invalid and throws when used.
                e.Document = null;
                deleted.Add(id);
                if (!addedIds.Remove(id)) deletedIds.Add(id);
                modifiedIds.Remove(id);
            }
            return deleted;
        }

        public bool Save() { SaveAs(PathName); return true; }

        public void SaveAs(string filepath)
        {
            // An existing file is overwritten without any check here; Revit's SaveAs without
            // options refuses a path that already exists.
            File.WriteAllText(filepath, ToJson());
            PathName = filepath;
            IsModified = false;
        }

        /// <summary>
        /// This stub always returns true and leaves the model usable afterwards; Revit refuses to
        /// close the active document, and a closed document can no longer be used.
        /// </summary>
        public bool Close(bool saveModified) { if (saveModified && IsModified) Save(); return true; }

        /// <summary>All elements of the model, in id order (collectors, host output).</summary>
        internal IEnumerable<Element> AllElements => elements.Values;

        /// <summary>Adds a new element to the model and gives it the next free id.</summary>
        internal T AddElement<T>(T element) where T : Element
        {
            if (activeTransaction != null || loading)
            {
                element.Id = new ElementId(nextId++);
            }
            else
            {
                CheckModifiable();
            }
            element.Document = this;
            elements[element.Id.Value] = element;
            if (!loading) addedIds.Add(element.Id);
            if (!loading) parameterBindings?.Apply(element);
            return element;
        }

        internal void CheckModifiable()
        {
            if (activeTransaction == null && !loading)
                throw new Autodesk.Revit.Exceptions.ModificationOutsideTransactionException("Attempt to modify the model outside of transaction.");
        }

        internal void MarkModified(Element element)
        {
            if (loading || element?.Id == null) return;
            if (!addedIds.Contains(element.Id)) modifiedIds.Add(element.Id);
            IsModified = true;
        }

        /// <summary>A stable id for a project or shared parameter, the same for every element that has it.</summary>
        internal ElementId ParameterIdFor(string name, Guid guid)
        {
            string key = guid != Guid.Empty ? guid.ToString() : name;
            if (!parameterIds.TryGetValue(key, out ElementId id))
                parameterIds[key] = id = new ElementId(1000000 + parameterIds.Count);
            return id;
        }

        internal void BeginChanges(Transaction transaction)
        {
            activeTransaction = transaction;
            addedIds.Clear(); modifiedIds.Clear(); deletedIds.Clear();
        }

        internal void EndChanges(Transaction transaction, bool commit)
        {
            if (commit) Committing?.Invoke(this);
            activeTransaction = null;
            if (commit && (addedIds.Count + modifiedIds.Count + deletedIds.Count) > 0) IsModified = true;
        }

        /// <summary>Raised before a transaction's changes are committed (updaters).</summary>
        internal event Action<Document> Committing;

        #region JSON model file
        private bool loading;

        internal static Document Load(Application application, string path)
        {
            var document = new Document(application) { PathName = Path.GetFullPath(path) };
            document.Title = Path.GetFileNameWithoutExtension(path);
            document.RestoreJson(File.ReadAllText(path));
            return document;
        }

        internal string ToJson()
        {
            var root = new JObject { ["title"] = Title, ["activeView"] = activeViewId, ["familyDocument"] = IsFamilyDocument };
            if (DisplayUnitSystem != DisplayUnit.METRIC) root["displayUnits"] = DisplayUnitSystem.ToString();
            var list = new JArray();
            foreach (Element e in elements.Values) list.Add(ElementToJson(e));
            root["elements"] = list;
            return root.ToString(Formatting.Indented);
        }

        internal static JObject ElementToJson(Element e)
        {
            var o = new JObject { ["id"] = e.Id.Value, ["class"] = e.GetType().Name, ["name"] = e.Name };
            if (e.category != BuiltInCategory.INVALID) o["category"] = e.category.ToString();
            if (e.typeId != ElementId.InvalidElementId) o["typeId"] = e.typeId.Value;
            var ps = new JArray();
            foreach (Parameter p in e.parameters.items)
            {
                var po = new JObject { ["name"] = p.Definition.Name, ["type"] = p.StorageType.ToString() };
                var bip = ((InternalDefinition)p.Definition).BuiltInParameter;
                if (bip != BuiltInParameter.INVALID) po["builtIn"] = bip.ToString();
                if (p.GUID != Guid.Empty) po["guid"] = p.GUID.ToString();
                if (p.IsReadOnly) po["readOnly"] = true;
                po["value"] = ValueToken(p.value);
                ps.Add(po);
            }
            if (ps.Count > 0) o["parameters"] = ps;
            WriteEntities(e, o);
            e.WriteData(o);
            return o;
        }

        /// <summary>A parameter or field value in the model file (an element id as its number).</summary>
        private static JValue ValueToken(object v) => v is ElementId id ? new JValue(id.Value) : v == null ? JValue.CreateNull() : new JValue(v);

        internal void RestoreJson(string json)
        {
            JObject root = JObject.Parse(json);
            loading = true;
            try
            {
                foreach (Element old in elements.Values) old.Document = null;
                var before = new Dictionary<long, Element>(elements);
                elements.Clear();
                parameterIds.Clear();
                Title = (string)root["title"] ?? Title;
                IsFamilyDocument = (bool?)root["familyDocument"] ?? false;
                activeViewId = (long?)root["activeView"] ?? -1;
                DisplayUnitSystem = root["displayUnits"] != null ? (DisplayUnit)Enum.Parse(typeof(DisplayUnit), (string)root["displayUnits"]) : DisplayUnit.METRIC;
                var read = new List<Tuple<Element, JObject>>();
                foreach (JObject o in (JArray)root["elements"] ?? new JArray())
                {
                    Type type = FindElementClass((string)o["class"] ?? "Element");
                    var e = Keep(before, (long)o["id"], (Element)Activator.CreateInstance(type, true));
                    e.Id = new ElementId((long)o["id"]);
                    e.Document = this;
                    elements[e.Id.Value] = e;
                    nextId = Math.Max(nextId, e.Id.Value + 1);
                    read.Add(Tuple.Create(e, o));
                }
                foreach (var t in read) ReadElement(t.Item1, t.Item2);
            }
            finally { loading = false; }
        }

        /// <summary>An element that was in the model before (a rollback) stays the same object, reset to the blank
        /// state read into, so the references an add-in holds stay valid as in the host.</summary>
        private static Element Keep(Dictionary<long, Element> before, long id, Element blank)
        {
            if (!before.TryGetValue(id, out Element old) || old.GetType() != blank.GetType()) return blank;
            for (Type t = blank.GetType(); t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                    f.SetValue(old, f.GetValue(blank));
            return old;
        }

        private void ReadElement(Element e, JObject o)
        {
            e.Name = (string)o["name"] ?? "";
            if (o["category"] != null) e.category = (BuiltInCategory)Enum.Parse(typeof(BuiltInCategory), (string)o["category"]);
            if (o["typeId"] != null) e.typeId = new ElementId((long)o["typeId"]);
            foreach (JObject po in (JArray)o["parameters"] ?? new JArray())
            {
                var st = (StorageType)Enum.Parse(typeof(StorageType), (string)po["type"] ?? "String");
                var bip = po["builtIn"] != null ? (BuiltInParameter)Enum.Parse(typeof(BuiltInParameter), (string)po["builtIn"]) : BuiltInParameter.INVALID;
                var guid = po["guid"] != null ? Guid.Parse((string)po["guid"]) : Guid.Empty;
                Parameter p = e.AddParameter((string)po["name"] ?? bip.ToString(), st, bip, guid);
                p.IsReadOnly = (bool?)po["readOnly"] ?? false;
                JToken v = po["value"];
                if (v == null || v.Type == JTokenType.Null) p.value = null;
                else if (st == StorageType.Double) p.value = (double)v;
                else if (st == StorageType.Integer) p.value = (int)v;
                else if (st == StorageType.ElementId) p.value = new ElementId((long)v);
                else p.value = (string)v;
            }
            ReadEntities(e, o);
            e.ReadData(o);
        }

        /// <summary>The element classes of the stand-in by name (the "class" of the model file), looked up once.</summary>
        private static readonly Dictionary<string, Type> elementClasses = typeof(Element).Assembly.GetTypes()
            .Where(t => typeof(Element).IsAssignableFrom(t)).GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());

        private static Type FindElementClass(string name) =>
            elementClasses.TryGetValue(name, out Type type) ? type : throw new FormatException("Unknown element class in model file: " + name);
        #endregion
    }
}
