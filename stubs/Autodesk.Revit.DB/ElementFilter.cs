// Stand-in for the host CAD API: element filters used by collectors.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public abstract class ElementFilter
    {
        public bool Inverted { get; protected set; }
        public bool PassesFilter(Element element) => Passes(element) != Inverted;
        internal abstract bool Passes(Element element);
    }

    public class ElementCategoryFilter : ElementFilter
    {
        private readonly ElementId category;
        public ElementCategoryFilter(BuiltInCategory category) { this.category = new ElementId(category); }
        internal override bool Passes(Element e) => e.Category?.Id == category;
    }

    public class ElementMulticategoryFilter : ElementFilter
    {
        private readonly HashSet<ElementId> categories;
        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories) { this.categories = new HashSet<ElementId>(categories.Select(c => new ElementId(c))); }
        internal override bool Passes(Element e) => e.Category != null && categories.Contains(e.Category.Id);
    }

    public class ElementClassFilter : ElementFilter
    {
        private readonly Type type;
        /// <summary>
        /// Any type is accepted here; Revit throws for API-only Element subclasses absent from its
        /// native model.
        /// </summary>
        public ElementClassFilter(Type type) { this.type = type; }
        internal override bool Passes(Element e) => type.IsInstanceOfType(e);
    }

    public class ElementIsElementTypeFilter : ElementFilter
    {
        public ElementIsElementTypeFilter() { }
        public ElementIsElementTypeFilter(bool inverted) { Inverted = inverted; }
        internal override bool Passes(Element e) => e is ElementType;
    }

    public class LogicalAndFilter : ElementFilter
    {
        private readonly List<ElementFilter> filters;
        public LogicalAndFilter(IList<ElementFilter> filters) { this.filters = filters.ToList(); }
        internal override bool Passes(Element e) => filters.All(f => f.PassesFilter(e));
    }
}
