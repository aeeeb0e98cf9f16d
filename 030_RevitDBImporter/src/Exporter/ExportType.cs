namespace RevitDBImporter.Exporter
{
    /// <summary>
    /// What the web page asks to export; a name that parses to none of these exports nothing.
    /// </summary>
    public enum ExportType
    {
        PROJECT_INFO = 1,
        IMPORTED_PRODUCTS = 2
    }
}
