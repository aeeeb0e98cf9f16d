// Stand-in for the host CAD API: walks the document's parameter bindings (Key: definition, Current: binding).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class DefinitionBindingMapIterator
    {
        private readonly List<KeyValuePair<Definition, Binding>> items;
        private int index = -1;

        internal DefinitionBindingMapIterator(List<KeyValuePair<Definition, Binding>> items) { this.items = items; }

        public Definition Key => items[index].Key;
        public object Current => items[index].Value;
        public bool MoveNext() => ++index < items.Count;
        public void Reset() { index = -1; }
    }
}
