/*
 * Behavior kinds, each a distinct single bit from Normal at 1 up to Damper at 0x1000000, with
 * Invalid as 0; because the bits do not overlap, values can be OR-combined and tested with a mask.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum BehaviorTypeProxy
	{
		Invalid = 0,
		Normal = 1,
		Bend = 2,
		Branch = 4,
		Intersection = 8,
		Inline = 0x10,
		BreakInto = 0x20,
		OrientToObject = 0x40,
		OrientToCenterLine = 0x80,
		OrientToFace = 0x100,
		SystemMember = 0x200,
		BaseObject = 0x400,
		EndCap = 0x800,
		Valve = 0x1000,
		Flange = 0x2000,
		MechanicalCoupling = 0x4000,
		VerticalBend = 0x8000,
		ElectricalBaseObject = 0x10000,
		Straight = 0x20000,
		Flex = 0x40000,
		Hanger = 0x80000,
		Flat_Tap = 0x100000,
		Coupling = 0x200000,
		Round_CentreLine_Tap = 0x400000,
		Oval_CentreLine_Tap = 0x800000,
		Damper = 0x1000000
	}
}
