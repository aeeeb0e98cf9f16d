/*
 * Registers a bridge creator for IGenericRepoHelperBase: create() builds the instance, its
 * constructor adds it to MapOfBridgeCreators, and the static field keeps it referenced.
 */
namespace Autodesk.Revit.Proxy.DB;


internal class IGenericRepoHelperBridgeCreator : InterfaceBridgeCreator
{
  static IGenericRepoHelperBridgeCreator()
  {
  }

  private static IGenericRepoHelperBridgeCreator s_bridgeCreator;

  public static void create()
  {
    IGenericRepoHelperBridgeCreator.s_bridgeCreator = new IGenericRepoHelperBridgeCreator();
  }

  private IGenericRepoHelperBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof (IGenericRepoHelperBase), (InterfaceBridgeCreator) this);
  }
}
