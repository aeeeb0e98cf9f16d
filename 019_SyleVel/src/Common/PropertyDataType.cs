namespace Common
{
    /// <summary>
    /// Data types of catalogue property values ("dataType" in the catalogue's JSON).
    /// </summary>
    public static class PropertyDataType
    {
        public const string BOOLEAN = "BOOLEAN";
        public const string REAL = "REAL";
        public const string INTEGER = "INTEGER";
        public const string STRING = "STRING";
    }
}
