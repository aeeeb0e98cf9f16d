using SyleVel.PluginModelClasses;
using System.Collections.Generic;

namespace SyleVel.ValdeFenModelClasses
{
    /// <summary>
    /// Catalogue product as the ValdeFen API returns it; Layers is set only for multi-layer types.
    /// </summary>
    public class Product
    {
        public string Uuid { get; set; }
        public string Name { get; set; }
        public bool SupplierSpecific { get; set; }
        public Supplier Supplier { get; set; }
        public Category Category { get; set; }
        public IList<PropertySet> PropertySets { get; set; } = new List<PropertySet>();
        public IList<Layer> Layers { get; set; }
        public Downloads Downloads { get; set; }
    }
}
