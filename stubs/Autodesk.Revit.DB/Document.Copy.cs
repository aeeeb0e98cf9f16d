// Stand-in for the host CAD API: copies of elements (type duplication, family loading).
using System;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        /// <summary>Adds a copy of the element (of this or another document) under the given name.</summary>
        internal Element CopyElement(Element source, string name)
        {
            JObject data = ElementToJson(source);
            data["name"] = name;
            var copy = (Element)Activator.CreateInstance(source.GetType(), true);
            AddElement(copy);
            ReadElement(copy, data);
            return copy;
        }
    }
}
