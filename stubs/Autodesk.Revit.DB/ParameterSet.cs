// Stand-in for the host CAD API: the parameters of an element.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ParameterSet : IEnumerable
    {
        internal readonly List<Parameter> items = new List<Parameter>();
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}
