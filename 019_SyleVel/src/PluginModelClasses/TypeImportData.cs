/*
 * Builds a layered type as one synthetic product. It fetches each layer's product by uuid and
 * stores it on the layer. It then copies every layer property into one property set, renaming each
 * copy with the layer product's name as a prefix.
 */
using Newtonsoft.Json;
using SyleVel.DataAccess;
using SyleVel.ValdeFenModelClasses;
using System.Collections.Generic;
using System.Linq;

namespace SyleVel.PluginModelClasses
{
    /// <summary>
    /// One layer of a type, with its style, thickness and product uuid. Product stays unset until
    /// GetProduct fills it.
    /// </summary>
    public class Layer
    {
        public string Layerstyle { get; set; }
        public float Thickness { get; set; }
        public Product Product { get; set; }
        public string ProductUuid { get; set; }
    }

    public class TypeImportData : SimpleImportData
    {
        public string Name { get; set; }
        public IList<Layer> Layers { get; set; }

        public override Product GetProduct()
        {
            dataAccess = new ValdeFenAPIDataAccess();
            Product product = new Product();
            product.Name = this.Name;
            product.Layers = new List<Layer>();
            product.PropertySets = new List<PropertySet>();

            PropertySet propertySetTmp = new PropertySet();
            propertySetTmp.Properties = new List<Property>();
            foreach (Layer layer in Layers)
            {
                // This overwrites Product on the caller's layer object. A null Layers throws at
                // the loop, and a null ProductUuid throws here.
                layer.Product = this.dataAccess.GetProduct(layer.ProductUuid.ToString());
                product.Layers.Add(layer);

                // add properties from layers. This is necessary for filtering based on properties
                foreach (PropertySet layerPropertySet in layer.Product.PropertySets)
                {
                    foreach (Property layerProperty in layerPropertySet.Properties)
                    {
                        // Prefix separates same-named properties of different layers: product A's
                        // property B becomes A_B, on a copy, as the layer's material takes B.
                        Property prefixed = (Property)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(layerProperty), layerProperty.GetType());
                        prefixed.Name = layer.Product.Name + "_" + layerProperty.Name;
                        propertySetTmp.Properties.Add(prefixed);
                    }
                }
            }

            // The properties of every layer end up in this one set. For example, if layer products
            // Brick and Foam both have Density, the set holds Brick_Density and Foam_Density.
            product.PropertySets.Add(propertySetTmp);

            return product;
        }
    }
}
