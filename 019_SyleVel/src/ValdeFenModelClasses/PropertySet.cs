using System.Collections.Generic;

namespace SyleVel.ValdeFenModelClasses
{
    /// <summary>
    /// Named group of a product's properties.
    /// </summary>
    public class PropertySet
    {
        public string Name { get; set; }
        public IList<Property> Properties { get; set; } = new List<Property>();
    }
}
