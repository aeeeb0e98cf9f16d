/*
 * Calling create() builds a creator and stores it in s_bridgeCreator; the private constructor
 * registers that instance in MapOfBridgeCreators under the IDirectContext3DHandleServerBase type.
 */
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB.DirectContext3D;

internal class IDirectContext3DHandleServerBridgeCreator : InterfaceBridgeCreator
{
    private static IDirectContext3DHandleServerBridgeCreator s_bridgeCreator;

    static IDirectContext3DHandleServerBridgeCreator()
	{
    }

    private IDirectContext3DHandleServerBridgeCreator()
    {
        MapOfBridgeCreators.add(typeof(IDirectContext3DHandleServerBase), this);
    }

    public static void create()
    {
        s_bridgeCreator = new IDirectContext3DHandleServerBridgeCreator();
    }
}
