// Stand-in for the host CAD API: the MEP side of a family instance (its connectors).
namespace Autodesk.Revit.DB
{
    public class MEPModel
    {
        internal MEPModel(ConnectorManager connectorManager) { ConnectorManager = connectorManager; }

        public ConnectorManager ConnectorManager { get; }
    }
}
