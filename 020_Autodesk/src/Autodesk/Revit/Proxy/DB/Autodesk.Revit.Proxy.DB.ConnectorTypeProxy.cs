/*
 * Connector kinds as bit values, some of them composites: EndSurface 0x11 is End|Surface, Physical
 * 0x13 adds Curve, AnyEnd 0x81 is End|BlankEnd, and MainSurface shares 0x20 with MasterSurface.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ConnectorTypeProxy
	{
		Invalid = 0,
		End = 1,
		Curve = 2,
		Logical = 4,
		Reference = 8,
		Surface = 0x10,
		MasterSurface = 0x20,
		MainSurface = 0x20,
		NodeReference = 0x40,
		BlankEnd = 0x80,
		EndSurface = 0x11,
		Family = 0x31,
		Physical = 0x13,
		NonEnd = 0x1E,
		AnyEnd = 0x81,
		Super = 0x100,
		AllModes = 0xFFFFFF
	}
}
