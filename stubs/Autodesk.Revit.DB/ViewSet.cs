// Stand-in for the host CAD API: a set of views (sheets to print).
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ViewSet : IEnumerable
    {
        internal readonly List<View> items = new List<View>();

        public bool Insert(View item) { if (items.Contains(item)) return false; items.Add(item); return true; }
        public ViewSetIterator ForwardIterator() => new ViewSetIterator(items);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
