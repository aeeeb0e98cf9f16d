namespace SyleVel.ValdeFenModelClasses
{
    /// <summary>
    /// Catalogue property; Type (Common.PropertyType) and DataType (Common.PropertyDataType) decide
    /// which ListValueProperty or BoundedValueProperty it is read as.
    /// </summary>
    public class Property
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string DataType { get; set; }
        public string Unit { get; set; }
    }
}
