namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ModelUpdatesStatus wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ModelUpdatesStatusProxy
    {
        /// <summary>
        /// Zero means the model is current with central, and that is also the default value.
        /// </summary>
        CurrentWithCentral = 0,

        NotYetInCentral = 1,

        DeletedInCentral = 2,

        UpdatedInCentral = 3,
    }
}
