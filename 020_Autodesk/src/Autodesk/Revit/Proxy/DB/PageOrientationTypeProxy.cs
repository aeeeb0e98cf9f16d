namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum PageOrientationType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum PageOrientationTypeProxy
    {
        /// <summary>
        /// Auto is 2, after the two fixed orientations.
        /// </summary>
        Portrait = 0,

        Landscape = 1,

        Auto = 2,
    }
}
