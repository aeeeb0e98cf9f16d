namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum IFCExportElementType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum IFCExportElementTypeProxy
    {
        /// <summary>
        /// Default is 0, so an unset value takes the default.
        /// </summary>
        Default = 0,

        Yes = 1,

        No = 2,
    }
}
