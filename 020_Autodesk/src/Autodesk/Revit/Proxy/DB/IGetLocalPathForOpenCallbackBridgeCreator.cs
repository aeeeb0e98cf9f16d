/*
 * Registers a bridge creator for IGetLocalPathForOpenCallbackBase in MapOfBridgeCreators; the
 * registration happens inside the private constructor, so it takes effect only when create() is
 * called.
 */
namespace Autodesk.Revit.Proxy.DB;


internal class IGetLocalPathForOpenCallbackBridgeCreator : InterfaceBridgeCreator
{
  static IGetLocalPathForOpenCallbackBridgeCreator()
  {
  }

  private static IGetLocalPathForOpenCallbackBridgeCreator s_bridgeCreator;

  public static void create()
  {
    IGetLocalPathForOpenCallbackBridgeCreator.s_bridgeCreator = new IGetLocalPathForOpenCallbackBridgeCreator();
  }

  private IGetLocalPathForOpenCallbackBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof (IGetLocalPathForOpenCallbackBase), (InterfaceBridgeCreator) this);
  }
}
