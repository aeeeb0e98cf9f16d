// Stand-in for the host CAD API: the connectors of an element.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ConnectorSet : IEnumerable
    {
        private readonly List<Connector> items;
        internal ConnectorSet(List<Connector> items) { this.items = items; }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
