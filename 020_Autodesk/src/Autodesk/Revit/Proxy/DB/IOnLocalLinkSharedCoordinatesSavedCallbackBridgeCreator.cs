/*
 * Registers a bridge creator for IOnLocalLinkSharedCoordinatesSavedCallbackBase: create()
 * constructs the instance, the private constructor adds it to MapOfBridgeCreators, and
 * s_bridgeCreator holds it afterwards.
 */
namespace Autodesk.Revit.Proxy.DB;


internal class IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator : InterfaceBridgeCreator
{
  static IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator()
  {
  }

  private static IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator s_bridgeCreator;

  public static void create()
  {
    IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator.s_bridgeCreator = new IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator();
  }

  private IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof (IOnLocalLinkSharedCoordinatesSavedCallbackBase), (InterfaceBridgeCreator) this);
  }
}
