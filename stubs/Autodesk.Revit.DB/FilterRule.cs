// Stand-in for the host CAD API: a test of one parameter of an element (made by ParameterFilterRuleFactory).
using System;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilterRule
    {
        private readonly ElementId parameterId;
        private readonly Func<Parameter, bool> test;

        internal FilterRule(ElementId parameterId, Func<Parameter, bool> test) { this.parameterId = parameterId; this.test = test; }

        /// <summary>An element without the parameter fails every rule.</summary>
        internal bool Passes(Element e)
        {
            Parameter p = e.parameters.items.FirstOrDefault(x => x.Id == parameterId);
            return p != null && test(p);
        }
    }
}
