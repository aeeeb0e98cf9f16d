// Stand-in for the host CAD API: the document's parameter bindings; inserting one adds the parameter
// to every element the binding covers.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class BindingMap
    {
        private readonly Document document;
        private readonly Dictionary<Definition, Binding> items = new Dictionary<Definition, Binding>();

        internal BindingMap(Document document) { this.document = document; }

        public bool Insert(Definition key, Binding item, BuiltInParameterGroup parameterGroup) => Insert(key, item);

        /// <summary>Replaces the binding of a definition of the same name (or adds it).</summary>
        public bool ReInsert(Definition key, Binding item, BuiltInParameterGroup parameterGroup)
        {
            document.CheckModifiable();
            Definition existing = Find(key);
            if (existing != null) items.Remove(existing);
            items[key is InternalDefinition && existing != null ? existing : key] = item;
            foreach (Element e in document.AllElements.ToList()) Apply(e);
            document.IsModified = true;
            return true;
        }

        public bool Contains(Definition key) => Find(key) != null;
        public Binding get_Item(Definition key) { Definition d = Find(key); return d == null ? null : items[d]; }

        public bool Remove(Definition key)
        {
            document.CheckModifiable();
            Definition d = Find(key);
            return d != null && items.Remove(d);
        }

        /// <summary>Walks the bindings; as in the host, the keys are the document's internal definitions.</summary>
        public DefinitionBindingMapIterator ForwardIterator() => new DefinitionBindingMapIterator(items.Select(p => new KeyValuePair<Definition, Binding>(
            p.Key as InternalDefinition ?? new InternalDefinition { Name = p.Key.Name, Id = document.ParameterIdFor(p.Key.Name, (p.Key as ExternalDefinition)?.GUID ?? System.Guid.Empty) }, p.Value)).ToList());

        public bool ReInsert(Definition key, Binding item) => ReInsert(key, item, default(BuiltInParameterGroup));
        public bool ReInsert(Definition key, Binding item, ForgeTypeId groupTypeId) => ReInsert(key, item);
        public bool Insert(Definition key, Binding item, ForgeTypeId groupTypeId) => Insert(key, item);

        private Definition Find(Definition key) => items.Keys.FirstOrDefault(d => d.Name == key?.Name);

        /// <summary>Gives a new element the parameters bound to it.</summary>
        internal void Apply(Element element)
        {
            foreach (var pair in items)
                if (((ElementBinding)pair.Value).Applies(element)) AddBound(element, pair.Key);
        }

        public bool Insert(Definition key, Binding item)
        {
            document.CheckModifiable();
            var external = key as ExternalDefinition;
            if (key == null || items.Keys.Any(d => d == key || (d as ExternalDefinition)?.GUID == external?.GUID && external != null)) return false;
            items[key] = item;
            foreach (Element e in document.AllElements.Where(((ElementBinding)item).Applies).ToList()) AddBound(e, key);
            document.IsModified = true;
            return true;
        }

        /// <summary>Adds the parameter of a bound definition to an element (text definitions store strings, others numbers).</summary>
        private static void AddBound(Element element, Definition key)
        {
            var external = key as ExternalDefinition;
            StorageType storage = external?.ParameterType == ParameterType.Text ? StorageType.String : StorageType.Double;
            ((InternalDefinition)element.AddParameter(key.Name, storage, BuiltInParameter.INVALID, external?.GUID ?? default).Definition).dataType = key.GetDataType();
        }
    }
}
