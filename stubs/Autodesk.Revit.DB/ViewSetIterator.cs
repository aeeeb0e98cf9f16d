// Stand-in for the host CAD API: an iterator over a ViewSet.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ViewSetIterator : IEnumerator
    {
        private readonly IEnumerator enumerator;

        internal ViewSetIterator(List<View> items) { enumerator = items.GetEnumerator(); }

        public object Current => enumerator.Current;
        public bool MoveNext() => enumerator.MoveNext();
        public void Reset() => enumerator.Reset();
    }
}
