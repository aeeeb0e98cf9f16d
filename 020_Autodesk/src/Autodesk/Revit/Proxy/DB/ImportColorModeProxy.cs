namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ImportColorMode wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ImportColorModeProxy
    {
        /// <summary>
        /// The numeric values cross the native boundary and must stay fixed.
        /// </summary>
        Preserved = 0,

        Inverted = 1,

        BlackAndWhite = 2,
    }
}
