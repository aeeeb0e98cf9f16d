// Stand-in for the host CAD API: the points found by an intersection.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class IntersectionResultArray
    {
        private readonly List<IntersectionResult> items;
        internal IntersectionResultArray(List<IntersectionResult> items) { this.items = items; }
        [System.Runtime.CompilerServices.IndexerName("Items")]
        public IntersectionResult this[int index] => items[index];
    }
}
