// Stand-in for the host CAD API: a list of references (what a dimension measures).
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ReferenceArray : IEnumerable
    {
        private readonly List<Reference> items = new List<Reference>();
        public int Size => items.Count;
        public Reference this[int index] => items[index];
        public void Append(Reference reference) => items.Add(reference);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
