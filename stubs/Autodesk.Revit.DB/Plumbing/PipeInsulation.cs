// Stand-in for the host CAD API: insulation on a pipe or fitting.
namespace Autodesk.Revit.DB.Plumbing
{
    /// <summary>
    /// Create insulates a pipe or family instance only once the document is modifiable, the type id
    /// is an element type and the host has no insulation yet.
    /// </summary>
    public class PipeInsulation : InsulationLiningBase
    {
        internal PipeInsulation() { category = BuiltInCategory.OST_PipeInsulations; }

        /// <summary>Insulates a pipe or fitting; an element that already has insulation is refused.</summary>
        public static PipeInsulation Create(Document document, ElementId pipeOrContentElementId, ElementId pipeInsulationTypeId, double thickness)
        {
            document.CheckModifiable();
            Element host = document.GetElement(pipeOrContentElementId);
            if (!(host is Pipe) && !(host is FamilyInstance))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The element cannot be insulated.", "pipeOrContentElementId");
            if (!(document.GetElement(pipeInsulationTypeId) is ElementType))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The insulation type does not exist.", "pipeInsulationTypeId");
            if (GetInsulationIds(document, pipeOrContentElementId).Count > 0)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The element already has insulation.", "pipeOrContentElementId");
            var insulation = new PipeInsulation { HostElementId = pipeOrContentElementId, Thickness = thickness, typeId = pipeInsulationTypeId };
            return document.AddElement(insulation);
        }
    }
}
