namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum OpenConflictResult wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum OpenConflictResultProxy
    {
        /// <summary>
        /// The value is returned to the host as an int, so the numbers must stay as they are.
        /// </summary>
        KeepLocalChanges = 0,

        DiscardLocalChangesAndOpenLatestVersion = 1,

        Cancel = 2,

        DetachFromCentral = 3,
    }
}
