namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum OpenConflictScenario wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum OpenConflictScenarioProxy
    {
        /// <summary>
        /// Values 0 to 3 name the conflict scenarios and are fixed for native code.
        /// </summary>
        Rollback = 0,

        Relinquished = 1,

        OutOfDate = 2,

        VersionArchived = 3,
    }
}
