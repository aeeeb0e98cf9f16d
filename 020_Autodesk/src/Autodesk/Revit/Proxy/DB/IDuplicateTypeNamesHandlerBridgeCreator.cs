/*
 * Registers a bridge creator for IDuplicateTypeNamesHandlerBase. create() stores a new instance in
 * s_bridgeCreator, and the constructor adds that instance to MapOfBridgeCreators under the type.
 */
namespace Autodesk.Revit.Proxy.DB;

using Autodesk.Revit.Proxy;

internal unsafe class IDuplicateTypeNamesHandlerBridgeCreator :
  InterfaceBridgeCreator
{
  private static IDuplicateTypeNamesHandlerBridgeCreator s_bridgeCreator;

  public static void create()
  {
    s_bridgeCreator = new IDuplicateTypeNamesHandlerBridgeCreator();
  }

  private IDuplicateTypeNamesHandlerBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof (IDuplicateTypeNamesHandlerBase), (InterfaceBridgeCreator) this);
  }
}
