
namespace Autodesk.Revit.Proxy.DB.Structure;

/// <summary>
/// Type of structural (framing) connections
/// </summary>
internal enum StructuralConnectionApplyToProxy
{
  /// <summary>
  /// The explicit numbers must match the native values they are exchanged with.
  /// </summary>
  BeamsAndBraces = 0,
  ColumnTop = 1,
  ColumnBase = 2,
  Connection = 3
}
