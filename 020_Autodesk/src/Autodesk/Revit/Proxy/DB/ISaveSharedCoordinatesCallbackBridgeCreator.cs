/*
 * Registers a bridge creator for ISaveSharedCoordinatesCallbackBase: create() builds the instance,
 * and its private constructor adds that instance to MapOfBridgeCreators.
 */
namespace Autodesk.Revit.Proxy.DB {
internal class ISaveSharedCoordinatesCallbackBridgeCreator : InterfaceBridgeCreator
{
  /// <summary>
  /// Keeps the registered instance referenced after create() returns.
  /// </summary>
  static ISaveSharedCoordinatesCallbackBridgeCreator s_bridgeCreator;

  public static void create()
  {
    s_bridgeCreator = new ISaveSharedCoordinatesCallbackBridgeCreator();
  }

  private ISaveSharedCoordinatesCallbackBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof(Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackBase), this);
  }
}

}
