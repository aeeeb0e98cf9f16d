namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum MarginType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum MarginTypeProxy
    {
        /// <summary>
        /// Values 0 to 2 are fixed for the native side.
        /// </summary>
        NoMargin = 0,

        PrinterLimit = 1,

        UserDefined = 2,
    }
}
