// Stand-in for the host CAD API: an element of the in-memory model, with its parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        internal readonly ParameterSet parameters = new ParameterSet();
        internal BuiltInCategory category = BuiltInCategory.INVALID;
        internal ElementId typeId = ElementId.InvalidElementId;
        private string name = "";

        internal Element() { }

        internal Element(Document document, string name, BuiltInCategory category)
        {
            this.name = name ?? "";
            this.category = category;
            document.AddElement(this);
        }

        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId => Document?.UniqueIdPrefix + "-" + Id.Value.ToString("x8");
        public Category Category => Category.Get(category);
        public ParameterSet Parameters => parameters;
        public ParameterMap ParametersMap => new ParameterMap(parameters.items);
        public static ChangeType GetChangeTypeAny() => new ChangeType();

        public virtual string Name
        {
            get => name;
            set { Document?.CheckModifiable(); name = value; Document?.MarkModified(this); }
        }

        public ElementId GetTypeId() => typeId;

        public ElementId ChangeTypeId(ElementId typeId)
        {
            Document?.CheckModifiable();
            this.typeId = typeId;
            Document?.MarkModified(this);
            return Id;
        }

        public Parameter LookupParameter(string name) => parameters.items.FirstOrDefault(p => p.Definition.Name == name);
        public Parameter get_Parameter(BuiltInParameter parameterId) =>
            parameters.items.FirstOrDefault(p => ((InternalDefinition)p.Definition).BuiltInParameter == parameterId);
        public Parameter get_Parameter(Guid guid) => parameters.items.FirstOrDefault(p => p.GUID == guid);
        public Parameter get_Parameter(Definition definition) =>
            parameters.items.FirstOrDefault(p => p.Definition == definition) ?? LookupParameter(definition?.Name);

        /// <summary>Adds a parameter to this element (model loading and parameter bindings).</summary>
        internal Parameter AddParameter(string name, StorageType storageType, BuiltInParameter builtIn = BuiltInParameter.INVALID, Guid guid = default(Guid))
        {
            Parameter existing = builtIn != BuiltInParameter.INVALID ? get_Parameter(builtIn)
                : guid != Guid.Empty ? get_Parameter(guid) : LookupParameter(name);
            if (existing != null) return existing;
            var definition = new InternalDefinition
            {
                Name = name,
                BuiltInParameter = builtIn,
                Id = builtIn != BuiltInParameter.INVALID ? new ElementId(builtIn) : Document?.ParameterIdFor(name, guid) ?? ElementId.InvalidElementId
            };
            var parameter = new Parameter(this, definition, storageType) { GUID = guid };
            parameters.items.Add(parameter);
            return parameter;
        }

        internal readonly Dictionary<Guid, Autodesk.Revit.DB.ExtensibleStorage.Entity> entities = new Dictionary<Guid, Autodesk.Revit.DB.ExtensibleStorage.Entity>();

        /// <summary>The entity of the schema stored on this element, or an invalid entity.</summary>
        public Autodesk.Revit.DB.ExtensibleStorage.Entity GetEntity(Autodesk.Revit.DB.ExtensibleStorage.Schema schema) =>
            entities.TryGetValue(schema.GUID, out var entity) ? entity : new Autodesk.Revit.DB.ExtensibleStorage.Entity();

        public void SetEntity(Autodesk.Revit.DB.ExtensibleStorage.Entity entity)
        {
            if (entity == null || !entity.IsValid()) throw new Autodesk.Revit.Exceptions.ArgumentException("The entity is not valid.", "entity");
            Document?.CheckModifiable();
            entities[entity.Schema.GUID] = entity;
            Document?.MarkModified(this);
        }

        /// <summary>Where the element is; moving it moves the element and what follows it.</summary>
        public virtual Location Location => new Location(this);

        public BoundingBoxXYZ get_BoundingBox(View view) => BoundingBox(view);

        /// <summary>The elements that depend on this one (tags, insulation, the view of a section marker), filtered.</summary>
        public IList<ElementId> GetDependentElements(ElementFilter filter) =>
            Document == null ? new List<ElementId>() : Document.AllElements.Where(e => e.DependsOn(Id) && (filter == null || filter.PassesFilter(e))).Select(e => e.Id).ToList();

        /// <summary>Whether this element depends on the given one (see GetDependentElements).</summary>
        internal virtual bool DependsOn(ElementId id) => false;

        /// <summary>Whether this element moves with the element it depends on.</summary>
        internal virtual bool FollowsHost => false;

        /// <summary>Moves or turns the element; the base moves only the elements that follow it.</summary>
        internal virtual void TransformBy(Transform transform)
        {
            foreach (Element e in Document.AllElements.Where(e => e.FollowsHost && e.DependsOn(Id)).ToList()) e.TransformBy(transform);
        }

        /// <summary>The element's box in a view, or null when it has no extent.</summary>
        internal virtual BoundingBoxXYZ BoundingBox(View view) => null;

        /// <summary>Reads what a subclass keeps beyond name, category, type and parameters.</summary>
        internal virtual void ReadData(JObject data) { }

        /// <summary>Writes what a subclass keeps beyond name, category, type and parameters.</summary>
        internal virtual void WriteData(JObject data) { }
    }
}
