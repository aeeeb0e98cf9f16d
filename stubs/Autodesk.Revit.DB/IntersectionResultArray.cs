// Stand-in for the host CAD API: the points found by an intersection.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class IntersectionResultArray : IEnumerable
    {
        private readonly List<IntersectionResult> items;
        internal IntersectionResultArray(List<IntersectionResult> items) { this.items = items; }
        public int Size => items.Count;
        public bool IsEmpty => items.Count == 0;
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public IntersectionResult this[int index] => items[index];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
