// Stand-in for the host CAD API: passes the elements whose parameters pass all its rules.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementParameterFilter : ElementFilter
    {
        private readonly List<FilterRule> rules;

        public ElementParameterFilter(FilterRule rule) : this(new List<FilterRule> { rule }) { }
        public ElementParameterFilter(FilterRule rule, bool inverted) : this(rule) { Inverted = inverted; }
        public ElementParameterFilter(IList<FilterRule> rules) { this.rules = rules.ToList(); }

        internal override bool Passes(Element e) => rules.All(r => r.Passes(e));
    }
}
