namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ImportPlacement wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ImportPlacementProxy
    {
        /// <summary>
        /// The values are passed to native code, so the numbers are fixed.
        /// </summary>
        Site = 0,

        Origin = 1,

        Centered = 2,

        Shared = 3,
    }
}
