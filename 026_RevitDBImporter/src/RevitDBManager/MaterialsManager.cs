using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace RevitDBImporter.RevitDBManager
{
    public static class MaterialsManager
    {
        public static Material FindOrCreate(Document doc, Layer layer)
        {
            // An existing material of the same name is kept as is, its properties untouched,
            // unlike UpdateOrCreate.
            return Find(doc, layer.Name) ?? Create(doc, layer.Name, layer.Properties);
        }

        public static Material UpdateOrCreate(Document doc, string name, IList<Property> properties)
        {
            Material material = Find(doc, name);

            if (material == null) return Create(doc, name, properties);

            SetProperties(material, properties);
            return material;
        }

        public static Material Find(Document doc, string name)
        {
            // Exact, case-sensitive name; with several matches the first found is used.
            return new FilteredElementCollector(doc).OfClass(typeof(Material)).FirstOrDefault(material => material.Name == name) as Material;
        }

        private static Material Create(Document doc, string name, IList<Property> properties)
        {
            // Material.Create returns an id and needs an open transaction.
            Material material = doc.GetElement(Material.Create(doc, name)) as Material;

            SetProperties(material, properties);
            return material;
        }

        private static void SetProperties(Material material, IList<Property> properties)
        {
            if (properties == null) return;

            foreach (Property property in properties)
            {
                // Built-in parameters are found by the property's type, others by its name.
                Parameter parameter = ParameterNameToBuiltInParameterParser.BuiltinParameterExists(property.Type)
                    ? material.get_Parameter(ParameterNameToBuiltInParameterParser.Parse(property.Type))
                    : material.LookupParameter(property.Name);

                // Missing and read-only parameters are skipped silently; a null value is written
                // as empty text.
                if (parameter != null && !parameter.IsReadOnly) parameter.Set(property.Value ?? "");
            }
        }
    }
}
