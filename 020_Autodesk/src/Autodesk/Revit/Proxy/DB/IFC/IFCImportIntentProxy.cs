
namespace Autodesk.Revit.Proxy.DB.IFC;

/// <summary>
/// Defines the options for how IFC objects should be imported into Autodesk Revit.
/// </summary>
internal enum IFCImportIntentProxy
{
  /// <summary>
  /// The explicit numbers must match the native values they are exchanged with.
  /// </summary>
  Parametric = 0,
  Reference = 1
}
