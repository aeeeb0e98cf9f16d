namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum OverridePermissions wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum OverridePermissionsProxy
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is not a defined member.
        /// </summary>
        ViewDetailLevel = 1,

        Halftone = 2,

        CutLines = 3,

        CutFills = 4,

        ProjectionLines = 5,

        ProjectionFills = 6,

        Surfaces = 7,
    }
}
