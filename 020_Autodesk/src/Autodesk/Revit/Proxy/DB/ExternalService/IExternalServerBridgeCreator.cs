/*
 * create() builds the creator, which registers itself in MapOfBridgeCreators keyed by
 * typeof(IExternalServerBase) and stays referenced through the static field.
 */
namespace Autodesk.Revit.Proxy.DB.ExternalService
{
    internal class IExternalServerBridgeCreator : global::InterfaceBridgeCreator
    {
        private static IExternalServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IExternalServerBridgeCreator();
        }

        private IExternalServerBridgeCreator()
            : base()
        {
            MapOfBridgeCreators.add(typeof(IExternalServerBase), (InterfaceBridgeCreator)this);
        }
    }
}
