
/*
 * Internal enum of four resolutions numbered by declaration order, from Custom at zero to Coarse
 * at three.
 */
#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal enum STLExportResolutionProxy
{
  Custom,
  Fine,
  Medium,
  Coarse,
}
