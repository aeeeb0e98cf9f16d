namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum LinkVisibility wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum LinkVisibilityProxy
    {
        /// <summary>
        /// Custom is 2 and follows the two by-view choices.
        /// </summary>
        ByHostView = 0,

        ByLinkView = 1,

        Custom = 2,
    }
}
