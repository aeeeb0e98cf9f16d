// Stand-in for the host CAD API: gives the connectors of an MEP element.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ConnectorManager
    {
        internal ConnectorManager(Element owner, List<Connector> connectors) { Owner = owner; Connectors = new ConnectorSet(connectors); }

        public Element Owner { get; }
        public ConnectorSet Connectors { get; }
    }
}
