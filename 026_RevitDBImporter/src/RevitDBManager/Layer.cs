/*
 * One material layer of a buildup. The name is used to find or create the Revit material, and the
 * thickness and properties describe it. Only Type can be changed after construction.
 */
using System.Collections.Generic;

namespace RevitDBImporter.RevitDBManager
{
    public class Layer
    {
        private double thickness;
        private string name;
        private string link;

        private string type;
        private IList<Property> properties;

        public Layer(string name, double thickness, string link, string type, IList<Property> properties)
        {
            this.Thickness = thickness;
            this.Name = name;
            this.Link = link;
            this.Type = type;
            // These properties are what MaterialsManager.UpdateOrCreate receives for the material
            // named after this layer.
            this.Properties = properties;
        }

        public double Thickness { get; }
        public string Name { get; }
        public string Link { get; }
        public string Type { get; set; }
        public IList<Property> Properties { get; }

    }
}
