
/*
 * Internal enum of two creation modes, implicitly numbered 0 and 1 in declaration order.
 */
#nullable disable
namespace Autodesk.Revit.Proxy.DB;

internal enum DirectShapeCreationModeProxy
{
  OneDirectShape,
  OneDirectShapePerTopLevelChild,
}
