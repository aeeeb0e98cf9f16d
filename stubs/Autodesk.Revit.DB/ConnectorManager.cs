// Stand-in for the host CAD API: gives the connectors of an MEP element.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ConnectorManager
    {
        internal ConnectorManager(List<Connector> connectors) { Connectors = new ConnectorSet(connectors); }

        public ConnectorSet Connectors { get; }
    }
}
