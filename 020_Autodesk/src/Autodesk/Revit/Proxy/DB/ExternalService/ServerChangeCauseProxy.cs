
namespace Autodesk.Revit.Proxy.DB.ExternalService;

/// <summary>
/// Specifies the reason for a change on a server.
/// </summary>
internal enum ServerChangeCauseProxy
{
  /// <summary>
  /// The explicit numbers must match the native values they are exchanged with.
  /// </summary>
  ImposedChange = 0,
  UserChange = 1
}
