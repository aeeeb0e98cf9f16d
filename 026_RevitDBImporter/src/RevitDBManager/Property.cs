/*
 * Holds one named buildup property. Type holds either a BuiltInParameter name or
 * "ALL_MODEL_TYPE_IMAGE"; otherwise the parameter is found by Name. Value can be changed so that
 * null can be replaced with "".
 */
namespace RevitDBImporter.RevitDBManager
{
    public class Property
    {
        private string name;
        private string value;
        private string type;
        private string group;

        public Property(string name, string value, string type, string group)
        {
            this.Name = name;
            this.Value = value;
            this.Type = type;
            this.Group = group;
        }

        public string Name { get; }
        public string Value { get; set; }
        public string Type { get; }
        public string Group { get; }

    }
}
