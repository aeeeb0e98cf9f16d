/*
 * Electrical system kinds with explicit, gapped values: 0, 5, 6, 9 to 14, then 30 and 31, so
 * integer casts must use these exact numbers.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum ElectricalSystemTypeProxy
	{
		UndefinedSystemType = 0,
		Data = 5,
		PowerCircuit = 6,
		Telephone = 9,
		Security = 10,
		FireAlarm = 11,
		NurseCall = 12,
		Controls = 13,
		Communication = 14,
		PowerBalanced = 30,
		PowerUnBalanced = 31
	}
}
