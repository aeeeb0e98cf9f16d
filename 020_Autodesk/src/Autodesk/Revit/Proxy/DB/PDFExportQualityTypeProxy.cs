namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum PDFExportQualityType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum PDFExportQualityTypeProxy
    {
        /// <summary>
        /// Each value equals its DPI number, for example DPI300 = 300, so it can be used as the
        /// resolution directly.
        /// </summary>
        DPI72 = 72,

        DPI144 = 144,

        DPI300 = 300,

        DPI600 = 600,

        DPI1200 = 1200,

        DPI2400 = 2400,

        DPI3600 = 3600,

        DPI4000 = 4000,
    }
}
