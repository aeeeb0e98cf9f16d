namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum NavisworksParameters wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum NavisworksParametersProxy
    {
        /// <summary>
        /// These values are ordinal, not flags, so they cannot be combined.
        /// </summary>
        None = 0,

        Elements = 1,

        All = 2,
    }
}
