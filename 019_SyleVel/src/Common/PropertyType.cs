namespace Common
{
    /// <summary>
    /// Kinds of catalogue property ("type" in the catalogue's JSON).
    /// </summary>
    public static class PropertyType
    {
        public const string VALUE_LIST = "VALUE_LIST";
        public const string RANGE = "RANGE";
    }
}
