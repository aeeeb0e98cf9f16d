
namespace Autodesk.Revit.Proxy.DB.IFC;

/// <summary>
/// Defines the actions to take on the imported object.
/// </summary>
internal enum IFCImportActionProxy
{
  /// <summary>
  /// The explicit numbers must match the native values they are exchanged with.
  /// </summary>
  Open = 0,
  Link = 1
}
