
/*
 * Gives MEP component kinds fixed integer codes; gaps keep plain kinds (1–2), flexible kinds
 * (11–12) and the rest (101–114) in separate ranges.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical;

/// <summary>
/// The Proxy type of Autodesk.Revit.DB.Mechanical.ComponentClassification
/// </summary>
internal enum ComponentClassificationProxy
{
  Undefined = 0,
  Pipe = 1,
  Duct = 2,
  FlexPipe = 11,
  FlexDuct = 12,
  Elbow = 101,
  Tee = 102,
  Tap = 103,
  Transition = 104,
  Cross = 105,
  Endcap = 106,
  Coupling = 107,
  Union = 108,
  Flange = 109,
  Wye = 110,
  Valve = 111,
  Sensor = 112,
  Hanger = 113,
  Sleeve = 114
}
