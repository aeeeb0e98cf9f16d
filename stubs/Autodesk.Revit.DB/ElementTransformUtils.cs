// Stand-in for the host CAD API: moving elements.
namespace Autodesk.Revit.DB
{
    public static class ElementTransformUtils
    {
        /// <summary>Copies types, materials (with their thermal asset) and asset elements into another document.
        /// One whose class and name exist there already is not copied: the handler is asked once, and
        /// UseDestinationTypes (also without handler) keeps the destination's; Abort cancels the copy.
        /// Returns the destination ids, in the order asked.</summary>
        public static System.Collections.Generic.ICollection<ElementId> CopyElements(Document sourceDocument, System.Collections.Generic.ICollection<ElementId> elementsToCopy,
            Document destinationDocument, Transform transform, CopyPasteOptions options)
        {
            destinationDocument.CheckModifiable();
            var sources = new System.Collections.Generic.List<Element>();
            foreach (ElementId id in elementsToCopy)
                sources.Add(sourceDocument.GetElement(id) ?? throw new Autodesk.Revit.Exceptions.ArgumentException("An element to copy does not exist in the source document.", "elementsToCopy"));
            if (options?.handler != null && System.Linq.Enumerable.Any(sources, e => FindSameType(destinationDocument, e) != null)
                && options.handler.OnDuplicateTypeNamesFound(new DuplicateTypeNamesHandlerArgs()) == DuplicateTypeAction.Abort)
                throw new Autodesk.Revit.Exceptions.OperationCanceledException("The copy was cancelled by the duplicate type names handler.");
            var copied = new System.Collections.Generic.List<ElementId>();
            foreach (Element source in sources) copied.Add(CopyOne(source, destinationDocument).Id);
            return copied;
        }

        private static Element FindSameType(Document document, Element element) =>
            (element is ElementType || element is Material || element is PropertySetElement) && element.Name != ""
                ? System.Linq.Enumerable.FirstOrDefault(document.AllElements, e => e.GetType() == element.GetType() && e.Name == element.Name) : null;

        private static Element CopyOne(Element source, Document destination)
        {
            Element existing = FindSameType(destination, source);
            if (existing != null) return existing;
            Element copy = destination.CopyElement(source, source.Name);
            if (source is Material material && source.Document.GetElement(material.ThermalAssetId) is Element asset)
                ((Material)copy).ThermalAssetId = CopyOne(asset, destination).Id;
            return copy;
        }

        public static void MoveElement(Document document, ElementId elementToMove, XYZ translation)
        {
            Element element = document.GetElement(elementToMove)
                ?? throw new Autodesk.Revit.Exceptions.ArgumentException("The element does not exist in the document.", "elementToMove");
            element.Location.Move(translation);
        }
    }
}
