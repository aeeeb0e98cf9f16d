// Stand-in for the host CAD API: moving elements.
namespace Autodesk.Revit.DB
{
    public static class ElementTransformUtils
    {
        public static void MoveElement(Document document, ElementId elementToMove, XYZ translation)
        {
            Element element = document.GetElement(elementToMove)
                ?? throw new Autodesk.Revit.Exceptions.ArgumentException("The element does not exist in the document.", "elementToMove");
            element.Location.Move(translation);
        }
    }
}
