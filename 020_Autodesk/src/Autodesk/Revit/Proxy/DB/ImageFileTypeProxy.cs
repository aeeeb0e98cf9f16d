namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ImageFileType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ImageFileTypeProxy
    {
        /// <summary>
        /// Values are sent to native code as ints, so existing numbers must not change.
        /// </summary>
        BMP = 0,

        JPEGLossless = 1,

        JPEGMedium = 2,

        JPEGSmallest = 3,

        PNG = 4,

        TARGA = 5,

        TIFF = 6,
    }
}
