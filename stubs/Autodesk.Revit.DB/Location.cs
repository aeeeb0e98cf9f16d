// Stand-in for the host CAD API: where an element is; moving or rotating it moves the element.
namespace Autodesk.Revit.DB
{
    public class Location
    {
        internal Location(Element element) { Element = element; }

        internal Element Element { get; }

        public bool Move(XYZ translation) => Apply(Transform.CreateTranslation(translation));
        public bool Rotate(Line axis, double angle) => Apply(Transform.CreateRotationAtPoint(axis.Direction, angle, axis.Origin));

        private bool Apply(Transform transform)
        {
            Element.Document?.CheckModifiable();
            Element.TransformBy(transform);
            Element.Document?.MarkModified(Element);
            return true;
        }
    }
}
