namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum MassDisplayTemporaryOverrideType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum MassDisplayTemporaryOverrideTypeProxy
    {
        /// <summary>
        /// The value 0 defers to the view settings, and values 1 to 3 force a display type.
        /// </summary>
        ShowMassByViewSettings = 0,

        ShowMassFormAndFloors = 1,

        ShowMassSurfaceTypes = 2,

        ShowMassZonesAndShades = 3,
    }
}
