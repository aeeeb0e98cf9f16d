namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ImageResolution wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ImageResolutionProxy
    {
        /// <summary>
        /// These values are ordinals 0 to 3, not the DPI figures in the names.
        /// </summary>
        DPI_72 = 0,

        DPI_150 = 1,

        DPI_300 = 2,

        DPI_600 = 3,
    }
}
