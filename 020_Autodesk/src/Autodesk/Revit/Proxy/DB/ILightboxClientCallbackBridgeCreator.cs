/*
 * Adds a single creator to MapOfBridgeCreators keyed by ILightboxClientCallbackBase; nothing is
 * registered until create() constructs it, and the static field then holds the instance.
 */
namespace Autodesk.Revit.Proxy.DB;


internal class ILightboxClientCallbackBridgeCreator : InterfaceBridgeCreator
{
  static ILightboxClientCallbackBridgeCreator()
  {
  }

  private static ILightboxClientCallbackBridgeCreator s_bridgeCreator;

  public static void create()
  {
    ILightboxClientCallbackBridgeCreator.s_bridgeCreator = new ILightboxClientCallbackBridgeCreator();
  }

  private ILightboxClientCallbackBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof (ILightboxClientCallbackBase), (InterfaceBridgeCreator) this);
  }
}
