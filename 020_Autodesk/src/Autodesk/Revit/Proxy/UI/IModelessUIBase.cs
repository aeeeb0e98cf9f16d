/*
 * Callbacks for a modeless UI: selection changed, and access granted.
 */
namespace Autodesk.Revit.Proxy.UI;

internal interface IModelessUIBase : ProxyInterfaceBase
{
  void SelectionChanged();

  void AccessGranted();
}
