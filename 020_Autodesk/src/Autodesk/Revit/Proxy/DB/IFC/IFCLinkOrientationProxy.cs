
namespace Autodesk.Revit.Proxy.DB.IFC;

/// <summary>
/// Specifies which direction is assumed to be the true north when linking or importing IFC files.
/// </summary>
internal enum IFCLinkOrientationProxy
{
  /// <summary>
  /// The explicit numbers must match the native values they are exchanged with.
  /// </summary>
  ProjectNorth = 0,
  TrueNorth = 1
}
