// Stand-in for the host CAD API: what a duplicate type names handler is told.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class DuplicateTypeNamesHandlerArgs
    {
        private readonly List<ElementId> typeIds;
        internal DuplicateTypeNamesHandlerArgs(List<ElementId> typeIds) { this.typeIds = typeIds; }
        public ICollection<ElementId> GetTypeIds() => typeIds;
    }
}
