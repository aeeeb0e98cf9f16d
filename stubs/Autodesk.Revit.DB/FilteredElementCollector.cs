// Stand-in for the host CAD API: a query over the elements of the in-memory model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector : IEnumerable<Element>
    {
        private readonly Document document;
        private IEnumerable<Element> query;

        public FilteredElementCollector(Document document)
        {
            this.document = document;
            query = document.AllElements.ToList();
        }

        public FilteredElementCollector(Document document, ElementId viewId) : this(document)
        {
            View view = document.GetElement(viewId) as View;
            // An id that names no view keeps every element that is not a type or a view in this
            // stub, whereas the host API throws for such an id.
            query = query.Where(e => !(e is ElementType) && !(e is View) && (view == null || view.ShowsElement(e)));
        }

        public FilteredElementCollector(Document document, ICollection<ElementId> elementIds) : this(document)
        {
            var ids = new HashSet<ElementId>(elementIds);
            query = query.Where(e => ids.Contains(e.Id));
        }

        public FilteredElementCollector OfClass(Type type) => WherePasses(new ElementClassFilter(type));
        public FilteredElementCollector OfCategory(BuiltInCategory category) => WherePasses(new ElementCategoryFilter(category));
        public FilteredElementCollector WhereElementIsElementType() => WherePasses(new ElementIsElementTypeFilter());
        public FilteredElementCollector WhereElementIsNotElementType() => WherePasses(new ElementIsElementTypeFilter(true));

        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            IEnumerable<Element> before = query;
            query = before.Where(filter.PassesFilter);
            return this;
        }

        /// <summary>
        /// With no filter applied, these return every element in this stub, whereas the host API
        /// throws InvalidOperationException.
        /// </summary>
        public IList<Element> ToElements() => query.ToList();
        public ICollection<ElementId> ToElementIds() => query.Select(e => e.Id).ToList();
        public Element FirstElement() => query.FirstOrDefault();
        public int GetElementCount() => query.Count();
        public IEnumerator<Element> GetEnumerator() => query.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
