namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum NavisworksCoordinates wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum NavisworksCoordinatesProxy
    {
        /// <summary>
        /// Only two values are defined; any other integer is outside the enum.
        /// </summary>
        Internal = 0,

        Shared = 1,
    }
}
