// Stand-in for the host CAD API: passes the elements whose parameter passes its rule.

namespace Autodesk.Revit.DB
{
    public class ElementParameterFilter : ElementFilter
    {
        private readonly FilterRule rule;

        public ElementParameterFilter(FilterRule rule) { this.rule = rule; }

        internal override bool Passes(Element e) => rule.Passes(e);
    }
}
