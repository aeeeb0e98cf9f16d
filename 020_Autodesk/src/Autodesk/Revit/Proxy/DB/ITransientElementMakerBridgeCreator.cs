/*
 * create builds an instance and stores it in a static field; the constructor registers that
 * instance in MapOfBridgeCreators under typeof(ITransientElementMakerBase).
 */
#nullable disable
namespace Autodesk.Revit.Proxy.DB
{
  internal class ITransientElementMakerBridgeCreator : InterfaceBridgeCreator
  {
    private static ITransientElementMakerBridgeCreator s_bridgeCreator;

    public static void create()
    {
      s_bridgeCreator = new ITransientElementMakerBridgeCreator();
    }

    private ITransientElementMakerBridgeCreator() => MapOfBridgeCreators.add(typeof (ITransientElementMakerBase), (InterfaceBridgeCreator) this);
  }
}
