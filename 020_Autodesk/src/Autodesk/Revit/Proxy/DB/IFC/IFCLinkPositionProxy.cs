
namespace Autodesk.Revit.Proxy.DB.IFC;

/// <summary>
/// Specifies point to use when linking in an IFC file.
/// </summary>
internal enum IFCLinkPositionProxy
{
  /// <summary>
  /// The explicit numbers must match the native values they are exchanged with.
  /// </summary>
  InternalOrigin = 0,
  ProjectBasePoint = 1,
  SurveyPoint = 2
}
