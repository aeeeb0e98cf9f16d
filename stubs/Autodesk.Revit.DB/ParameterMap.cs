// Stand-in for the host CAD API: an element's parameters by name.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ParameterMap
    {
        private readonly List<Parameter> items;

        internal ParameterMap(IEnumerable<Parameter> parameters) { items = parameters.ToList(); }

        public bool Contains(string key) => items.Any(p => p.Definition.Name == key);

        /// <summary>The parameter of that name, or null.</summary>
        public Parameter this[string key] => items.FirstOrDefault(p => p.Definition.Name == key);
    }
}
