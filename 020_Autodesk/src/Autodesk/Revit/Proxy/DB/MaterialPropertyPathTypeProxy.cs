namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum MaterialPropertyPathType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum MaterialPropertyPathTypeProxy
    {
        /// <summary>
        /// The numeric values identify the property path natively and must not be renumbered.
        /// </summary>
        General = 0,

        Transparency = 1,

        Cutouts = 2,

        Bump = 3,

        FinishBumps = 4,

        ReliefPattern = 5,

        Weathering = 6,
    }
}
