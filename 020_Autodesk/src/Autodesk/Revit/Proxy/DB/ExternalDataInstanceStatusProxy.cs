
/*
 * Internal enum of three status values; Ok is declared first, so it is zero and the default.
 */
#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal enum ExternalDataInstanceStatusProxy
{
  Ok,
  CannotAccessExternalData,
  OutOfDate,
}
