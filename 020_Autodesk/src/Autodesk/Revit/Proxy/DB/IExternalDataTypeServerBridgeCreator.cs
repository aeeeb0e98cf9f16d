/*
 * create builds one instance and keeps it in a static field. The instance's private constructor
 * registers it in MapOfBridgeCreators under typeof(IExternalDataTypeServerBase).
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB
{
	internal class IExternalDataTypeServerBridgeCreator : InterfaceBridgeCreator
	{
		private static IExternalDataTypeServerBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new IExternalDataTypeServerBridgeCreator();
		}

		private IExternalDataTypeServerBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IExternalDataTypeServerBase), (InterfaceBridgeCreator)this);
		}
	}
}
