// Stand-in for the host CAD API: what an updater receives: the document and the elements that triggered it.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class UpdaterData
    {
        private readonly Document document;
        private readonly ICollection<ElementId> modified;

        internal UpdaterData(Document document, ICollection<ElementId> modified)
        {
            this.document = document;
            this.modified = modified;
        }

        public Document GetDocument() => document;
        public ICollection<ElementId> GetModifiedElementIds() => modified;
    }
}
