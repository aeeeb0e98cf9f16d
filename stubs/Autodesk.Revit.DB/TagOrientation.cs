// Stand-in for the host CAD API: the direction of a tag's text.
namespace Autodesk.Revit.DB
{
    public enum TagOrientation { Horizontal, Vertical, AnyModelDirection }
}
